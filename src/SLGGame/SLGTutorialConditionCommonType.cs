namespace SLGGame
{
    /// <summary>
    /// NONE is 0; the Chinese comments give each condition's meaning, and values follow declaration
    /// order from 1.
    /// </summary>
    public enum SLGTutorialConditionCommonType
    {
        NONE = 0,
        
        /// <summary>
        /// Kept separate from the step-level list, where the same name may carry a different
        /// number.
        /// </summary>
        FIRST_KILLMONSTER_WINDORC,//首次出征且击杀兵蚁
        DONE_CREATE_MARKET, //已建造集市
        DONE_CREATE_MAGICMARKET, //已建造神秘集市
        DONE_CREATE_BUILDING, //已建造城堡以及资源建筑
        WEAR_EQUIP, //已穿装备
        EXIST_HERO_MERGE, //已经滚过炼金
        EXIST_ASTROLOGY, //已解锁占星
        EXIST_APPARATUS, //已解锁机关
        EXIST_AUTOADDSOLDIER, //已解锁防卫军
        EXIST_GREEN_HELMET, //已点亮绿卡头盔
        EXIST_HERO_AVAILABLE, //有玩家队伍中的英雄
        EXIST_HERO_AVAILABLE_BACK, //有不在玩家队伍中的英雄
        DONE_CHAPTER_BOX, //完成沙盘一章节宝箱领取
        DONE_CHAPTER_BOX_LAST, //完成沙盘一章节宝箱领取最后一个
        UPGRADE_CAPITAL, //市政厅升级条件
        DONE_CHAPTER_PERFECT, //完成沙盘一章节完美通关
        UPGRADE_CRYSTAL, //晶塔升级
        EXIST_HERO_UPGRADE_SECOND, //有英雄2次进化
        EXIST_HERO_UPGRADESTAR,//有红币英雄二星升级
        EXIST_HERO_RUNE,//有英雄镶嵌过符文
        EXIST_HIGH_ARMY,//有高级军种
        OPEN_BORDER_AREA,//解锁边境区域
    }
}
