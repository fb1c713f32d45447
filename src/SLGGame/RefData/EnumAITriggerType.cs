namespace SLGGame.RefData
{
    /// <summary>
    /// AI触发者的类型
    /// </summary>
    public enum EnumAITriggerType : sbyte
    {
        /// <summary>
        /// The storage type is sbyte, so values must stay between -128 and 127.
        /// </summary>
        NONE = 0,
        SELF_TRIGGER = 1,       //自己触发
        SET_AI_V = 2,           //设置AI变量的值
        CHG_AI_VALUE = 3,       //改变AI变量的值
        START_TIMER = 4,        //启动计时器
        START_OP = 5,           //ai操作连
        SPECIAL = 6,            //特殊的技能对象
        SELF_EFFECT = 7,        //效果类型的技能对象
        PRINT = 8,              //util类型的技能对象
        /// <summary>
        /// SHOW_NOTICE and SHOW_SINGLE_NOTICE are separate trigger kinds with consecutive values.
        /// </summary>
        SHOW_NOTICE = 9, 
        SHOW_SINGLE_NOTICE = 10,
        SOUND_PLAY = 11,        // 播放ai音效
    }
}
