/*
 * Footing kinds that the host stores in MainClass for the footing help panel.
 */
namespace GISCLASS
{
    public class FootingTypeEnum
    {
        public enum FootingTypeEnums
        {
            WallFooting,
            SquareFooting,
            RectangularFooting,
            CombinedFooting
        }
    }
}
