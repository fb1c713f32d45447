namespace SLGGame
{
    /// <summary>
    /// NONE is 0; COMMON is 1, and the rest count up in declaration order.
    /// </summary>
    public enum SLGTutorialConditionType
    {
        NONE = 0,
        COMMON,
        PLAYER_LEVEL,
        CASTLE_LEVEL, //城堡等级
        DONE_TUTORIAL_ID, //完成某教程节点
        STAGE_SCENE, //前后台
        EXIST_HERO_NUM,//有多少英雄
        GET_CHAPTER, //章节
        ENTER_TASK, //进入新手任务
        ENTER_LEVEL,//战役节点
        GET_ADVENTURE_CHAPTER,//冒险第几章
    }
}
