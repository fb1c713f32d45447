namespace SLGGame
{
    /// <summary>
    /// March purposes 0 to 8; the members after NONE carry explicit values, which keep their
    /// numbers fixed.
    /// </summary>
    public enum MarchTypeEnum
    {  
        NONE,  //无
        Collection=1 , //采集
        Garrison= 2, //驻扎
        Monster= 3, //攻打怪物
        OtherCastles=4,
        OtherCity=5,
        GarrisonCity=6,
        VisitCity=7,
        WorldGoldMineCollection = 8,
    }
}
