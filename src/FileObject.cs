/*
 * One entry of a file listing. Its sort order puts directories before files and the
 * parent-directory entry first among the directories, and ToString marks directories with a
 * leading dash.
 */
using System;

namespace PythonRtf
{
    public class FileObject : IComparable
    {
        public string name;
        public bool isDir;
        public bool isParent;

        public FileObject(string name, bool isDir, bool isParent)
        {
            this.name = name;
            this.isDir = isDir;
            this.isParent = isParent;
        }

        public override string ToString()
        {
            if (isDir)
                return " - " + name;
            else
                return name;
        }

        /// <summary>
        /// A non-FileObject argument throws InvalidCastException, and null throws
        /// NullReferenceException at f2.isDir. Example: directory "b" sorts before file "a", while
        /// two files compare by name.
        /// </summary>
        public int CompareTo(object obj)
        {
            FileObject f2 = (FileObject)obj;
            int rv = 0;
            if (isDir && !f2.isDir)
                return -1;
            if (!isDir && f2.isDir)
                return 1;
            if (isDir && f2.isDir)
                if (isParent)
                    return -1;
                else if (f2.isParent)
                    return 1;
                else
                    rv = this.name.CompareTo(f2.name);
            else
                rv = this.name.CompareTo(f2.name);
            return rv;
        }
    }
}
