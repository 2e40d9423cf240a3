/*
 * Declares a single parameterless callback named deleteColorDialog for an owning parent.
 */
namespace PythonRtf
{
    interface IParentColorText
    {
        void deleteColorDialog();
    }
}
