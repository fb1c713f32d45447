namespace SLGGame
{
    /// <summary>
    /// Step condition kinds; NONE 0 and COMMON 1 are explicit, and the rest run from 2 to 11.
    /// </summary>
    public enum SLGTutorialStepConditionType
    {
        NONE = 0,
        
        COMMON = 1, //自定义
        SHOW_WINDOW,
        /// <summary>
        /// IN_STAGE_SCENE is 3 and OUT_STAGE_SCENE is 4.
        /// </summary>
        IN_STAGE_SCENE,
        OUT_STAGE_SCENE,
        BATTLE_RESULT, //战斗胜利/失败
        EXIST_ARMY_SPEEDUP, //选择军队立即完成
        EXIST_BUILDING_SPEEDUP, //存在加速建筑
        EXIST_TEAM_HERO, //队伍中存在英雄
        GET_TEAM_HERO_NUM, //英雄数量
        GET_ADVENTURE_CHAPTER,//冒险第几章
        GET_GUIDETASK_REWARD,//新手任务领奖第几个
    }
}
