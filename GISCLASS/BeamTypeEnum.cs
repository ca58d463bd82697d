/*
 * Beam kinds the host stores in MainClass for the beam help panel.
 */
namespace GISCLASS
{
    public class BeamTypeEnum
    {
        public enum BeamTypeEnums
        {
            RoofBimaEnum,
            Rafter,
            Hip,
            Valey,
            Purlin
        }
    }
}
