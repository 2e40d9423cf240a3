/*
 * Declares one operation that takes a file name for insertion.
 */
namespace PythonRtf
{
    public interface IMiddleware
    {
        void insertFile(string sFilename);
    }
}
