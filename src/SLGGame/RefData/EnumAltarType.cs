namespace SLGGame.RefData
{
    public enum EnumAltarType : sbyte
    {
        /// <summary>
        /// None is the default of an unset field.
        /// </summary>
        None = 0,
        /// <summary>
        /// 黄金许愿炉
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 暗影许愿炉
        /// </summary>
        Senior = 2,
        /// <summary>
        /// 新手免费礼包点数光效
        /// </summary>
        Activity = 3,
        /// <summary>
        /// 待支付点数转盘
        /// </summary>
        PayLater = 4,
    }
}
