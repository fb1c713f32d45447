/*
 * Tutorial step effects, NONE explicitly 0, then SHOW_EFFECT 1 through HIDE_WINDOW 18.
 */
namespace SLGGame
{
    public enum SLGTutorialEffectType
    {
        /// <summary>
        /// Inserting a member above any entry shifts the values of every entry after it.
        /// </summary>
        NONE = 0,
        SHOW_EFFECT,
        RECEIVE_PROTOCOL, // 接收协议
        MOVE_FOCUS,
        MOVE_FOCUS_BUILDING,
        SWITCH_FOCUS_IMMEDIATELY,
        FIRST_ENTER_GAME,
        FIRST_ENTER_BATTLE,
        ENTER_ADVENTURE,//进入战役
        ENTER_ADVENTURE_LEVEL,//进入第n个节点
        END_ADVENTURE,//结束战役
        BEGIN_BATTLE, // 开始战斗
        MEET_BOSS,
        KILL_BOSS,
        BATTLE_HIDE_FUNC, // 战斗屏蔽功能键
        TUTORIAL_DONE,//教程结束
        TUTORIAL_NEXT,
        SWITCH_STAGE_SCENE,//切换主城联盟场景
        HIDE_WINDOW,//关掉窗口
    }
}
