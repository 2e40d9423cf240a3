/*
 * Checks the name helpers of Basis and the sort order of FileObject against fixed inputs; paths
 * are built with Path.Combine so the expected values hold on either path separator.
 */
using System.IO;
using Xunit;

// SingVar and Konst.C_TAB are process-wide, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PythonRtf.Tests
{
    /// <summary>
    /// File names and name checks that opening, saving and the dialogs rest on.
    /// </summary>
    public class BasisTests
    {
        /// <summary>
        /// Modell.saveFile keeps the old a.py as a.~py, saveTempFile writes a._py.
        /// </summary>
        [Fact]
        public void FileNamesSplitIntoFolderNameAndExtension()
        {
            string dir = Path.Combine("data", "python");
            string file = Path.Combine(dir, "a.b.py");
            Assert.Equal("a.b.py", Basis.getFilename(file));
            // An empty path gives an empty name rather than an exception.
            Assert.Equal("", Basis.getFilename(""));
            Assert.Equal(dir, Basis.getPath(file));
            Assert.Equal("py", Basis.getFilenameExt(file));
            // A name without a dot has no extension, so the result is the empty string.
            Assert.Equal("", Basis.getFilenameExt(Path.Combine(dir, "README")));
            // Only the last extension is replaced: a.b.py keeps its inner dot and becomes a.b.~py.
            Assert.Equal(Path.Combine(dir, "a.b.~py"), Basis.changeFilenameExt(file, "~py"));
        }

        [Fact]
        public void NameChecksRefuseEmptyNamesAndForbiddenCharacters()
        {
            Assert.True(Basis.CheckFilename("my script.py"));
            Assert.False(Basis.CheckFilename(""));
            // The slash is refused because Path.GetInvalidFileNameChars holds it on every
            // platform.
            Assert.False(Basis.CheckFilename("a/b"));
            // CheckDateinamen only forwards to CheckFilename, so it must give the same three
            // answers.
            Assert.True(Basis.CheckDateinamen("neu"));
            Assert.False(Basis.CheckDateinamen(""));
            Assert.False(Basis.CheckDateinamen("a/b"));
        }

        [Fact]
        public void FileListShowsParentThenFoldersThenFilesByName()
        {
            System.Collections.Generic.List<FileObject> list = new System.Collections.Generic.List<FileObject>
            {
                new FileObject("b.py", false, false),
                new FileObject("zeta", true, false),
                new FileObject("a.py", false, false),
                new FileObject("..", true, true),
                new FileObject("alpha", true, false)
            };
            list.Sort();
            // Folders, shown with the " - " prefix of ToString, sort before files; the parent
            // entry comes first and each group is ordered by name.
            Assert.Equal(new[] { " - ..", " - alpha", " - zeta", "a.py", "b.py" },
                         list.ConvertAll(f => f.ToString()));
        }
    }
}
