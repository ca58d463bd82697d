namespace GISCLASS
{
    /// <summary>
    /// The types that the host program chose; each help panel reads its own when it loads.
    /// </summary>
    public class MainClass
    {
        public static BeamTypeEnum.BeamTypeEnums BeamTypeGoingToBeDrawn;
        public static ColumnTypeEnum.ColumnTypeEnums ColumnTypeGoingToBeDrawn;
        public static FootingTypeEnum.FootingTypeEnums FootingTypeGoingToBeDrawn;
    }
}
