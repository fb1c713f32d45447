namespace SLGGame.RefData
{
    public enum EnumActivityType : sbyte
    {
        /// <summary>
        /// Stored as sbyte; None = 0 is the default.
        /// </summary>
        None = 0,
        Infernal = 1,       //远征
        Single = 2,         //单挑
        Hunt = 3,           //狩猎
        Resource = 4,       //讨伐采集
        Visit = 5,          //常规拜访
        PubTask = 6,
        Merit = 7,          //战功
        Altar = 8,          //许愿炉
        FestivalExchange = 9, //节日活动 兑换中心（ID 10006）
        FestivalShop = 10,     //节日活动 活动商店（ID 10007）
        CityOccupy = 11,
    }
}
