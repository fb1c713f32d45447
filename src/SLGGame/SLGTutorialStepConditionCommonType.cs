namespace SLGGame
{
    /// <summary>
    /// NONE is 0; values count up from 1, so FIRST_KILLMONSTER_WINDORC is 1 here as in the
    /// condition list but later names differ in position.
    /// </summary>
    public enum SLGTutorialStepConditionCommonType
    {
        NONE = 0,
        
        FIRST_KILLMONSTER_WINDORC,//首次战斗需要
        EXIST_ASTROLOGY, //已解锁占星
        EXIST_APPARATUS, //已解锁机关
        EXIST_AUTOADDSOLDIER, //已解锁防卫军
        EXIST_RUNE,//已解锁符文
        EXIST_GREEN_HELMET, //已点亮绿卡头盔
        EXIST_GUILD,//已解锁公会
        BATTLE_FIGHTING,//战斗开打
        ASTROLOGY_AVALIBLE,
        ASTROLOGY_BEGIN,
        EXIST_MERGE_MULTI,
        EXIST_CITYMAP_CLOUD,
        CREATE_BUILDING_FARM,//RESOURCE种田
        CREATE_BUILDING_SAWMILL,//伐木
        CREATE_BUILDING_QUARRY,//采石矿
        CREATE_BUILDING_BARRACKS,//兵营
        IN_MAGICBARRACK_SOLIDERID,//兵种
        EXIST_FARM_RESOURCE,
        EXIST_NORMAL_DRAW,//存在普通抽奖
        CLICK_NORMAL_DRAW,//点击普通抽奖
        CLICK_PROTOL_DRAW,//完成抽奖协议
        HEROINFO_TABTYPE,//详情内容页天赋符文等
    }
}
