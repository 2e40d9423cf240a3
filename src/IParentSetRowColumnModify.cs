/*
 * Declares two callbacks: one taking a row and column, one signalling modification.
 */
namespace PythonRtf
{
    public interface IParentSetRowColumnModify
    {
        void setRowColumn(int row, int column);

        void editorIsModified();
    }
}
