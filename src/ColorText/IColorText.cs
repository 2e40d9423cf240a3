/*
 * Declares two setters: one taking a line and row count, one taking an actual row.
 */
namespace PythonRtf.ColorText
{
    public interface IColorText
    {
        void setNumberofRows(int numberOfLines, int numberOfRows);

        void setActualRow(int actualrow);
    }

}
