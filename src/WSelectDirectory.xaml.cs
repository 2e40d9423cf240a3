/*
 * Modal folder picker built on a WPF TreeView. Window_Loaded builds a root node with a fixed list
 * of user folders and one node per drive, and each of these nodes carries its full path in Tag.
 * Subfolders load lazily: a node that has subfolders gets a single '?' placeholder child, and
 * expanding or selecting the node replaces the placeholder through insertSubDirsIntoTree. Every
 * call to insertSubDirsIntoTree writes the node's path into tDirectory, which SelectDirectory
 * returns and OK checks before it sets Retcode. Selecting a node also lists its files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;








namespace PythonRtf
  {
  public partial class WSelectDirectory : Window
    {
    /// <summary>
    /// Only bnOk_Click sets this, after confirming that the path in tDirectory exists; callers read
    /// it after ShowDialog returns.
    /// </summary>
    private bool retcode;
    public bool Retcode { get { return retcode; } }

    /// <summary>
    /// Reads the text box live, so it returns whatever the box holds when asked, including a path
    /// the user typed rather than picked.
    /// </summary>
    public string SelectDirectory
      {
      get { return tDirectory.Text.Trim ();}
      }

    private string initialDirectory = "";
    public string InitialDirectory
      {
      // Setter only. A path that does not exist is ignored and the previous value stays, so the
      // empty default means no node is preselected.
      set
        {
        if (Directory.Exists (value))
          initialDirectory = value;
        }
      }
    //open the window
    public WSelectDirectory (Window parent, string caption, string startPath)
      {
      InitializeComponent ();
      Owner = parent;
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
      labelCaption.Content = caption;
      // Assigns through the property, so a startPath that does not exist is dropped here.
      InitialDirectory = startPath;
      }




    #region Window laden
    private void Window_Loaded(object sender, RoutedEventArgs e)
      {
      //Computer
      TreeViewItem rootNode = new TreeViewItem();
      // The root and the two group nodes carry no Tag; tree_click returns early on them.
      rootNode.Header = "Computer";
      tree.Items.Add(rootNode);
      //insert a user
      TreeViewItem userNode = new TreeViewItem();
      userNode.Header = "User";
      rootNode.Items.Add(userNode);
      insertUserDirectories(userNode);
      userNode.IsExpanded = true;
      //insert drives
      TreeViewItem mainNodeDrives = new TreeViewItem();
      mainNodeDrives.Header = "Laufwerke";
      rootNode.Items.Add(mainNodeDrives);
      insertDrives(mainNodeDrives);
      mainNodeDrives.IsExpanded = true;
      rootNode.IsExpanded = true;
      //expand the initialDirectory (if given)
      //searchDirectory function to find the directory
      if (Directory.Exists(initialDirectory))
        {
        // Paths inside one of the listed user folders are searched in the user folder list; all
        // others in the drive list.
        if(userNode.Items.Cast<TreeViewItem>().Any(tv => initialDirectory.StartsWith((string)tv.Tag)))
          searchDirectory(userNode, initialDirectory);
        else
          searchDirectory(mainNodeDrives, initialDirectory);
        }
      }




        /// <summary>
        /// Walks down from root by string prefix. Every child whose Tag starts dir is searched in
        /// turn, which depends on that child's own children already being loaded when its Items are
        /// read. When no child matches, the current node is taken as the target and is selected and
        /// scrolled into view. Example: for dir C:\Data\X under the drives node, C:\ matches and
        /// then C:\Data matches. C:\Data\X matches too, none of its children prefix it, and so it
        /// is selected.
        /// </summary>
        private void searchDirectory(TreeViewItem root, string dir)
          {
          root.IsExpanded = true;
          bool noitems = true;
          foreach (TreeViewItem tv in root.Items)
            {
            if (dir.StartsWith((string)tv.Tag))
              {//one item found - expand this item and search its sub items
              searchDirectory(tv, dir);
              noitems = false;
              }
            }
          if (noitems)
            {//we have the directory !
            root.IsSelected = true;
            root.BringIntoView();
            tree.Focus();
            }
          }





    #region Benutzer einfügen
    /// <summary>
    /// Insert all UserDirectories into tree
    /// </summary>
    /// <param name="mainNode"></param>
    private void insertUserDirectories(TreeViewItem mainNode)
      {
      // Each Tag is the folder path used by tree_click and by the prefix test in Window_Loaded; no
      // folder is checked for existence here.
      TreeViewItem item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
      item.Header = "Desktop";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      item.Header = "Dokuments";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
      item.Header = "Music";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
      item.Header = "Movies";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
      item.Header = "Pictures";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).Replace("Desktop", "Downloads");
      item.Header = "Downloads";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      // GetTempPath returns a path ending in a backslash, unlike the other entries.
      item.Tag = System.IO.Path.GetTempPath();
      item.Header = "Temp-Dir";
      mainNode.Items.Add(item);

      item = new TreeViewItem();
      item.Tag = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
      item.Header = "Windows-Verz.";
      mainNode.Items.Add(item);
      }

    /// <summary>
    /// Returns the folder part of the first command-line argument with a trailing backslash, e.g.
    /// C:\Apps\prog.exe gives C:\Apps\. If the argument contains no backslash, LastIndexOf gives
    /// -1, the substring is empty, and the result is a lone backslash.
    /// </summary>
    public string getProgPath()
      {
      String[] strArgs = Environment.GetCommandLineArgs();
      int i = strArgs[0].LastIndexOf("\\");
      string p = strArgs[0].Substring(0, i + 1);
      if (!p.EndsWith("\\")) p = p + "\\";
      return p;
      }
    #endregion






    #region Laufwerke einfügen
    /// <summary>
    /// Insert all Driver into the tree
    /// </summary>
    /// <param name="mainNodeDrives"></param>
    private void insertDrives(TreeViewItem mainNodeDrives)
      {
      // Clearing first lets the method rebuild the list without duplicating drives.
      mainNodeDrives.Items.Clear();
      DriveInfo[] allDrives = DriveInfo.GetDrives();
      foreach (DriveInfo d in allDrives)
        {
        TreeViewItem Item = new TreeViewItem();
        Item.IsTabStop = false;
        // The root path, such as C:\, is what tree_click recognises as a drive by its length of at
        // most three characters.
        Item.Tag = d.RootDirectory.FullName;

        StackPanel st = new StackPanel();
        st.Orientation = Orientation.Horizontal;
        TextBlock textBlock = new TextBlock();
        Image image = new Image();
        string s = "";
        // The drive type picks the icon from images defined in the window; RAM and unknown drives
        // get no image source.
        switch (d.DriveType)
          {
          case DriveType.CDRom: s = "CD/DVD:"; image.Source = imageCD.Source; break;
          case DriveType.Fixed: s = "Platte:"; image.Source = imageDisk.Source; break;
          case DriveType.Network: s = "Network:"; image.Source = imageNetwork.Source; break;
          case DriveType.Ram: s = "Ram:"; break;
          case DriveType.Removable: s = "USB:"; image.Source = imageFloppy.Source; break;
          case DriveType.Unknown: s = "?:"; break;
          }
        // Fixed, network, RAM and unknown drives that are ready show their volume label; CD and
        // removable drives, and drives not ready, keep the type text.
        if (d.IsReady && d.DriveType != DriveType.CDRom && d.DriveType != DriveType.Removable)
          {
          if (d.VolumeLabel.Equals(""))
            { s = s + " (" + d.RootDirectory.ToString() + ")"; }
          else
            { s = d.VolumeLabel + " (" + d.RootDirectory.ToString() + ")"; }
          }
        else if (d.DriveType == DriveType.CDRom)
          { s = s + " (" + d.RootDirectory.ToString() + ")"; }
        else
          { s = s + " (" + d.RootDirectory.ToString() + ")"; }

        // The visible header text is only the root path, e.g. D:\.
        textBlock.Text = d.RootDirectory.ToString();
        // Only ready drives are scanned; a drive that is not ready gets no child and so no
        // expander.
        if (d.IsReady)
          {
          // Counts visible subfolders, skipping hidden and system ones as insertSubDirsIntoTree
          // does. One or more adds a '?' placeholder, so the drive can be expanded before its real
          // children are read.
          string[] subdirs = Directory.GetDirectories(d.RootDirectory.FullName);
          int z = 0;
          foreach (string subdir in subdirs)
            {
            DirectoryInfo di = new DirectoryInfo(subdir);
            FileAttributes attribs = di.Attributes;
            if ((attribs & FileAttributes.Hidden) == FileAttributes.Hidden) continue;
            if ((attribs & FileAttributes.System) == FileAttributes.System) continue;
            z++;
            }
          if (z > 0)
            {
            TreeViewItem tv = new TreeViewItem();
            tv.Header = "?";
            Item.Items.Add(tv);
            }
          }
        st.Children.Add(image);
        st.Children.Add(textBlock);
        Item.Header = st;
        mainNodeDrives.Items.Add(Item);
        }
      }
    #endregion

    #endregion




    #region private Click-Handler
    private void tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
      {
      // Each selection change reloads the node's children if needed and lists its files.
      tree_click();
      e.Handled = true;
      }




    private void TreeViewItem_Expanded(object sender, RoutedEventArgs e)
      {
      // OriginalSource is the item that was actually expanded, since the Expanded event bubbles up
      // through the parent items; false keeps children that are already loaded.
      TreeViewItem tv1 = e.OriginalSource as TreeViewItem;
      if (tv1 != null)
        insertSubDirsIntoTree(tv1, false);
      }



    private void tree_click()
      {
      TreeViewItem tvi = (TreeViewItem)tree.SelectedItem;
      // Nodes without a Tag are skipped. An existing path of at most three characters, such as
      // D:\, is treated as a drive root, and if that drive is not ready a message appears and
      // nothing is loaded or listed.
      if (tvi == null) return;
      string path = (string)tvi.Tag;
      if (path == null) return;
      if (Directory.Exists(path) && path.Length <= 3)
        {//Prüfen, ob Laufwerk ready ist sonst Meldung
        DriveInfo di = new DriveInfo(path);
        if (di.IsReady == false)
          {
          MessageBox.Show("The drive is not valid\r\n" + path, "Change the drive", MessageBoxButton.OK, MessageBoxImage.Error);
          return;
          }
        }
      insertSubDirsIntoTree(tvi, false);
      showFiles(path);
      }




    /// <summary>
    /// Show files of a selected Directory in the ListView.
    /// </summary>
    /// <param name="path"></param>
    private void showFiles(string path)
      {
      // Lists the names of top-level files only; subfolders appear in the tree instead.
      listViewFiles.Items.Clear();
      // A folder that cannot be read, or no longer exists, shows the error and an empty list.
      try
        {
        DirectoryInfo pinfo = new DirectoryInfo(path);
        FileInfo[] fl = pinfo.GetFiles("*.*", System.IO.SearchOption.TopDirectoryOnly);
        foreach (FileInfo f in fl)
          {
          listViewFiles.Items.Add(f.Name);
          }
        }
      catch(Exception ex)
        {
        System.Windows.MessageBox.Show (ex.Message,"Error",MessageBoxButton.OK,MessageBoxImage.Error);
        }
      }
    #endregion






    #region private Methode public insertSubDirsIntoTree
    /// <summary>
    /// Inserts the subDirectories into treeView;
    /// called by:
    /// TreeViewItem_Expanded, tree_click and bnNewDirectory_Click
    /// </summary>
    /// <param name="node1">Item to expand</param>
    /// <param name="clearSubs">nodes of directory will be deleted before</param>
    public void insertSubDirsIntoTree(TreeViewItem node1, bool clearSubs)
      {
      // tDirectory is set before the existence check, so even a node whose folder is gone changes
      // the text. reinit decides whether to read children: when clearSubs removes existing ones,
      // when the node has none, or when its first child is the '?' placeholder. Otherwise the
      // loaded children stay.
      if (node1 != null)
        {
        TreeViewItem tv, dummyNode;
        string path = (string)node1.Tag;
        tDirectory.Text = path;
        if (node1.Tag!=null && !Directory.Exists(path)) return;
        bool reinit = false;
        if (clearSubs && node1.HasItems)
          {
          node1.Items.Clear(); 
          reinit=true;
          }
        else
          {
          reinit=(node1.HasItems==false);
          if (reinit==false)
            {
            tv = (TreeViewItem)node1.Items[0];
            // Only the placeholder has the header '?'; real children carry a StackPanel or other
            // text, so Equals is false for them.
            if (tv.Header.Equals("?"))
              { reinit=true; node1.Items.Clear(); }
            }
          }
        if (reinit)
          {
          try
            {
            // Hidden and system folders are skipped, matching the count in insertDrives.
            foreach (string subdir in Directory.GetDirectories(path))
              {
              DirectoryInfo di = new DirectoryInfo(subdir);
              FileAttributes attribs = di.Attributes;
              if ((attribs & FileAttributes.Hidden) == FileAttributes.Hidden) continue;
              if ((attribs & FileAttributes.System) == FileAttributes.System) continue;
              tv=new TreeViewItem();
              tv.IsTabStop = false;
              StackPanel st = new StackPanel();
              st.Orientation = Orientation.Horizontal;
              TextBlock textBlock = new TextBlock();
              textBlock.Text = di.Name;
              Image image = new Image ();
              BitmapImage bi = new BitmapImage ();
              bi.BeginInit ();
              // Each child gets its own BitmapImage, loaded from the relative URI directory.png.
              bi.UriSource = new Uri ("directory.png", UriKind.RelativeOrAbsolute);
              bi.EndInit ();
              image.Source = bi;
              st.Children.Add (image);
              st.Children.Add (textBlock);
              tv.Header = st;
              tv.Tag = di.FullName;
              node1.Items.Add(tv);
              // Each child is probed one level deeper only to decide whether it gets a
              // placeholder. A folder that cannot be read gets none and so shows no expander.
              try
                {
                if (Directory.GetDirectories(di.FullName).Length!=0)
                  {//falls ein Verzeichnis vorhanden ist, wird ein Dummy eingetragen. Muss nicht scbön sein, ist aber schneller.
                  dummyNode=new TreeViewItem();
                  dummyNode.IsTabStop = false;
                  dummyNode.Header="?";
                  dummyNode.Tag=null;
                  tv.Items.Add(dummyNode);
                  }
                }
              catch { }
              }
            // If this raises Expanded and TreeViewItem_Expanded runs, the nested call finds real
            // children and keeps them.
            node1.IsExpanded=true;
            }
          catch(Exception ex)
            { 
            System.Windows.MessageBox.Show (ex.ToString(),"Error",MessageBoxButton.OK,MessageBoxImage.Error);
            }
          }
        }
      }
    #endregion

    /// <summary>
    /// Acts only when tDirectory holds text. The name from WInsertDirectory is joined with exactly
    /// one backslash: C:\Data plus X gives C:\Data\X, and C:\ plus X gives C:\X. After creation,
    /// the selected node is reloaded with clearSubs true so that the new folder appears.
    /// </summary>
    private void bnNewDirectory_Click(object sender, RoutedEventArgs e)
      {
      if (tDirectory.Text.Length > 0)
        {
        WInsertDirectory dlg = new WInsertDirectory(this);
        dlg.ShowDialog();
        if (dlg.Retcode)
          {
          string pfad;
          if (tDirectory.Text.EndsWith("\\")) pfad = tDirectory.Text + dlg.NewDirectory;
          else pfad = tDirectory.Text + "\\" + dlg.NewDirectory;
          // A folder that cannot be created, for example in a write-protected folder, shows the
          // error and leaves the tree as it is.
          try
            {
            System.IO.Directory.CreateDirectory(pfad);
            }
          catch(Exception ex)
            {
            System.Windows.MessageBox.Show (ex.Message,"Error",MessageBoxButton.OK,MessageBoxImage.Error);
            return;
            }
          TreeViewItem tvi = (TreeViewItem)tree.SelectedItem;
          if (tvi != null)
            insertSubDirsIntoTree(tvi, true);
          }
        }
      }
    private void bnOk_Click(object sender, RoutedEventArgs e)
      {
      // Accepts any existing path in the text box, whether picked in the tree or typed; otherwise
      // the dialog stays open.
      if (Directory.Exists(tDirectory.Text))
        { retcode = true; Close(); }
      else
        {
        MessageBox.Show("Please select a directory", "select a directory", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
      }
    private void bnEsc_Click(object sender, RoutedEventArgs e)
      {
      // Closes with Retcode still false.
      Close();
      }
    }
  }
