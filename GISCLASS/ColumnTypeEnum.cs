/*
 * Column kinds the host stores in MainClass for the column help panel.
 */
namespace GISCLASS
{
    public class ColumnTypeEnum
    {
        public enum ColumnTypeEnums
        {
            SingleCol,
            StudWall,
            BuiltUpCol
        }
    }
}
