/*
 * Declares one parameterless callback, editorIsModified, matching IParentSetRowColumnModify's
 * signature.
 */
namespace PythonRtf
{
    public interface ISetMainWindows
    {
        void editorIsModified();
    }
}
