/*
 * UI view ids numbered implicitly from NONE at 0 to LOADING at 29.
 */
namespace SLGGame
{
    public enum SLGUIViewType
    {
        NONE = 0,
        LOGIN,
        MAINCITY,
        WORLDMAP,
        HERO,
        HERO_INFO,          
        TEAM,
        /// <summary>
        /// Together with LOGIN, this entry shifts later shared names by two: GUILD is 9 here and 7
        /// in SLGLockFuncType.
        /// </summary>
        TEAM_EXPEDITION,
        GuildNone,
        GUILD,                
        BACKPACK,
        TASK,
        GUIDETASK,
        SHOP,              
        BARRACKS,                
        MAGICBARRACKS,                
        CHAPTER,                  
        ARENA,
        ARMYBUILDING,
        ASTROLOGY,
        DUNGEONINFO,         
        BUILDINGUP,
        ALTAR,                   
        BATTLERESULT,
        PLAYER_DETAIL,
        BUILDING_CREATE,
        BUILDING_UPGRADER,
        BATTLE,
        TUTORIAL,
        LOADING,
    }
}
