namespace SLGGame
{
    /// <summary>
    /// Trigger kinds: NONE 0, then COMMON, MOVE_FOCUS_DONE, PROTOCOL and FAIL as 1 to 4.
    /// </summary>
    public enum SLGTutorialTriggerType
    {
        NONE = 0,
        
        COMMON, //普通点击遮罩
        MOVE_FOCUS_DONE, //移动聚焦完成
        PROTOCOL,
        FAIL,
    }
}
