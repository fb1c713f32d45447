namespace SLGGame.RefData
{
    /// <summary>
    /// 神器的获得方式
    /// </summary>
    public enum EnumArtifactAccess : sbyte
    {
        /// <summary>
        /// None is 2, not 0, so an unset field of this type reads as Item.
        /// </summary>
        Item = 0,           //材料
        Activity = 1,       //活动
        None = 2,           //没有获得方式
    }
}
