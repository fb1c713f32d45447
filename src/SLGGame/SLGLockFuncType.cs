/*
 * Lockable function ids numbered 0 to 37 in declaration order, NONE first.
 */
using UnityEngine;

namespace SLGGame
{
    public enum SLGLockFuncType
    {
        NONE,
        /// <summary>
        /// MAINCITY is 1 here but 2 in SLGUIViewType, where LOGIN takes 1, so the names shared by
        /// the two enums do not share values.
        /// </summary>
        MAINCITY,
        WORLDMAP,
        HERO,
        HERO_INFO,
        TEAM,
        GuildNone,
        GUILD,
        BACKPACK,
        TASK,
        GUIDETASK,
        SHOP,
        MAIL, 
        DUNGEON,
        ARMYBUILDING,                   
        DUNGEON_NORMAL,     
        DUNGEON_ELITE,    
        PLAYER_DETAIL,

        /// <summary>
        /// Continues at 18 after PLAYER_DETAIL at 17; the blank line restarts nothing.
        /// </summary>
        BUILDING_CREATE,
        BUILDING_UPGRADER,
        BUILDING_SELECT_BARRACKS,
        BUILDING_SELECT_MAGICBARRACKS,
        BUILDING_SELECT_ALTAR,
        BUILDING_SELECT_MARKET,
        BUILDING_SELECT_FARM,
        BUILDING_SELECT_HOSPITAL,
        BUILDING_SPEEDUP,
        BUILIDNG_CREATE_CONFIRM,
        BUILDING_FUNCTION,
        WORLDMAP_RADAR,
        SELECT_HERO,
        OVERVIEW,
        QUICK_BUILDING,
        PLAYERINFO_DETAIL,
        SETJOB,
        CITYMAP_CLOUD,
        CITYCONTENTIONWAR,
        ROADTODCONQUEST,
    }
}
