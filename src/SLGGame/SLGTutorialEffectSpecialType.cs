/*
 * Special tutorial effects numbered from NONE at 0 through TUTORIAL_QUIT at 36, in declaration
 * order.
 */
namespace SLGGame
{
    public enum SLGTutorialEffectSpecialType
    {
        NONE = 0,
        PAUSE_GAME, //暂停游戏
        RECOVERY_GAME, //恢复游戏
        SHOW_MAIN_UI,//显示主内容区
        HIDE_MAIN_UI,//隐藏主内容区
        DISPLAY_UNLOCK,//开放界面
        SHOW_GUIDETASK, // 显示新手任务
        OPEN_SHOP, // 开启商店
        OPEN_MAIL, // 开启邮件
        OPEN_BACKPACK_CARDSHARD, // 打开背包卡碎片
        SHOW_STRONGER_TIP, // 推荐英雄变强对话框
        SHOW_DIALOG, // 显示对话框
        SHOW_RENAME,
        SHOW_HERO_RUNE, // 显示符文界面
        AUTO_NEXT,//自动派发下一步引导
        ASTROLOGY_AVALIBLE, // 打开占星，检测红点是否亮起
        /// <summary>
        /// ASTROLOGY_END is 16, directly after ASTROLOGY_AVALIBLE at 15.
        /// </summary>
        ASTROLOGY_END,
        WAIT_FOR_TYPEWRITER,
        PLAY_FOCUS_EFFECT,
        PLAY_UNLOCK,
        /// <summary>
        /// CITYMAP_CLOUD is 20 here while the CITYMAP_CLOUD in SLGLockFuncType is 35, so the two do
        /// not convert by value.
        /// </summary>
        CITYMAP_CLOUD,
        /// <summary>
        /// From here the TUTORIAL-prefixed members run from 21 to 36.
        /// </summary>
        TUTORIAL_PLAY_VIDEO,
        TUTORIAL_SHOW_SOLIDER,
        TUTORIAL_SHOW_MARCH,
        TUTORIAL_SCALE_CAMERA,
        TUTORIAL_FILL_ENERGY,
        TUTORIAL_CLEAR_DEBUFF,
        TUTORIAL_PLAY_ASTROLOGY,
        TUTORAIL_PLAY_CITYEFFECT,
        TUTORAIL_PLAY_PREPARE,
        TUTORIAL_KILL_ALL,
        TUTORIAL_END_BATTLE,
        TUTORIAL_COMBINE_CLICK,
        TUTORIAL_BUILDING_CREATE,
        TUTORIAL_BUILDING_MOVE,
        TUTORIAL_BUILDING_CREATE_FINISH,
        TUTORIAL_QUIT,
    }
}
