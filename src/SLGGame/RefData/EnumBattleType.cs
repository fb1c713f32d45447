namespace SLGGame.RefData
{
    /// <summary>
    /// 战斗类型
    /// </summary>
    public enum EnumBattleType : sbyte
    {
        /// <summary>
        /// None = 0 is the default of an unset field.
        /// </summary>
        None = 0,
        /// <summary>
        /// 普通攻打
        /// </summary>
        NormalFight = 1,
        /// <summary>
        /// 打野怪
        /// </summary>
        WildFight = 2,
        /// <summary>
        /// 攻打关卡
        /// </summary>
        LevelStageFight = 3,
        /// <summary>
        /// 攻打玩家城堡
        /// </summary>
        PlayerCastleFight = 4,
        /// <summary>
        /// 攻打本服城市
        /// </summary>
        MapCityFight = 5,
        /// <summary>
        /// 攻打玩家资源
        /// </summary>
        PlayerResourceFight = 6,

        /// <summary>
        /// No doc comment; it takes the next value, 7.
        /// </summary>
        ArenaFight = 7,
    }
}
