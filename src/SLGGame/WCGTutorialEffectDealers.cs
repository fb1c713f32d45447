/*
 * Tutorial effect handlers live here, one small class per effect type, plus a parser for effect
 * lists. Each handler reports the effect type it serves through effectType. Its DealTutorialEffect
 * casts the generic effect info to its own info class and acts on it. Many handlers register a
 * callback on SlgMsgSend and put a lambda in WCGTutorialEffectDealMgr.instance.recAction that
 * unregisters the callback again. They move the tutorial forward by sending CONTROL_TUROTIAL_SETP
 * with a trigger type. WCGTutorialEffectSerializeInfo turns a "type:info;type:info" string into
 * entries and parses each entry's effect info on first access.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{

    /// <summary>
    /// Waits for an incoming protocol message whose main and sub ids match the configured pair,
    /// then advances the tutorial with the PROTOCOL trigger.
    /// </summary>
    public class ReceiveProtocol : WCGTutorialEffectDealer
    {
        #region Fields

        /// <summary>
        /// Set from the effect info on each DealTutorialEffect call and read by RecProtocol, so a
        /// later call replaces the pair the callback compares against.
        /// </summary>
        private byte mainId;
        private byte subId;

        #endregion

        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.RECEIVE_PROTOCOL; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectRecProtocol info = _effectInfo as WCGTutorialEffectRecProtocol;
            mainId = info.MainId;
            subId = info.SubId;
            // The callback is this instance's method, so it sees this instance's ids; the
            // recAction lambda unregisters the same method on the same instance.
            SlgMsgSend.RegisterMsg(SlgMsgType.RECEIVE_PROTOCOL, new MsgCallBack(RecProtocol));
            WCGTutorialEffectDealMgr.instance.recAction = () =>
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.RECEIVE_PROTOCOL, new MsgCallBack(RecProtocol));
            };
        }

        private void RecProtocol(object _obj)
        {
            // Hard cast: a RECEIVE_PROTOCOL payload of any other type throws InvalidCastException
            // here.
            SlgMsgProtocol msg = (SlgMsgProtocol)_obj;
            // Both ids must match. With a configured 3/7, an incoming 3/8 is ignored. The callback
            // stays registered after a match and is removed only through recAction.
            if (msg.mainId == mainId && msg.subId == subId)
            {
                SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.PROTOCOL));
            }
        }

        #endregion
    }

    /// <summary>
    /// Pans the camera of the current UI view smoothly to a target vector, with player input
    /// blocked while the pan runs.
    /// </summary>
    public class MoveFocus : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.MOVE_FOCUS; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectMoveFocus info = _effectInfo as WCGTutorialEffectMoveFocus;
            // Input stays off until the recAction lambda turns it back on, which also drops the
            // MOVE_CAMERA_FOCUS_DOWN subscription made below.
            Singleton<WCGInputListener>.instance.enable = false;
            WCGTutorialEffectDealMgr.instance.recAction = () =>
            {
                Singleton<WCGInputListener>.instance.enable = true;
                SlgMsgSend.UnregisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, new MsgCallBack(WCGTutorialEffectDealMgr.instance.MoveCameraFocus));
            };
            // Focus-move completion messages are routed to the manager's MoveCameraFocus rather
            // than to this class.
            SlgMsgSend.RegisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, new MsgCallBack(WCGTutorialEffectDealMgr.instance.MoveCameraFocus));
            // Only three view types move a camera. Any other view makes no camera call, but input
            // has already been disabled and the callback registered.
            switch (_AWCGBasicUIScene.curWCGUIViewType)
            {
                case SLGUIViewType.MAINCITY:
                    // Each branch calls addDragOpSerialize on a controller before asking that same
                    // controller to move. Only the main-city controller is given the extra
                    // true/false arguments.
                    Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
                    Singleton<CityBuildCameraControl>.instance.MoveFocuUniform(info.TargetVector, true, false);
                    break;
                case SLGUIViewType.WORLDMAP:
                    Singleton<WorldMapCameraControl>.instance.addDragOpSerialize();
                    Singleton<WorldMapCameraControl>.instance.MoveFocuUniform(info.TargetVector);
                    break;
                case SLGUIViewType.TUTORIAL:
                    Singleton<TutorialMapCameraControl>.instance.addDragOpSerialize();
                    Singleton<TutorialMapCameraControl>.instance.MoveFocuUniform(info.TargetVector);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Pans the city camera to a building of a given type. It finds the position either from the
    /// building's view collider or from the currently selected building.
    /// </summary>
    public class MoveFocusBuilding : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.MOVE_FOCUS_BUILDING; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectMoveFocusBuilding info = _effectInfo as WCGTutorialEffectMoveFocusBuilding;
            // First source: the building view that CityBuildMgr returns for the configured type.
            CityBuildingView buildingView = CityBuildMgr.instance.GetCityBuildingView(info.BuildingType);
            // Placeholder of (-1,-1,-1). Every path that reaches the camera move overwrites it,
            // and the early returns never use it.
            Vector3 target = Vector3.one * -1f;
            if (buildingView != null && buildingView.ColliderGo != null)
            {
                Singleton<WCGInputListener>.instance.enable = false;
                Vector3 position = buildingView.ColliderGo.transform.position;
                // A building was found but the player is outside the main city. Input is restored,
                // an error is logged and MOVE_FOCUS_DONE is sent at once, so the step completes
                // without a pan and without registering any callback.
                if (_AWCGBasicUIScene.curWCGUIViewType != SLGUIViewType.MAINCITY)
                {
                    Singleton<WCGInputListener>.instance.enable = true;
                    Debug.LogError("不在主城中，无法移动到建筑物位置");
                    SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.MOVE_FOCUS_DONE));
                    return;
                }
                target = position;
            }
            else
            {
                // Fallback when the view or its collider is missing: use the currently selected
                // building, but only if its type is the requested one.
                BaseBuildingModel currentBuilding = CityBuildMgr.instance.CurrentBuildingInfo;
                // A null or mismatched current building also reports MOVE_FOCUS_DONE immediately.
                // Input was never disabled on this path, so nothing needs restoring.
                if (currentBuilding == null || currentBuilding.RefData.BuildingType != info.BuildingType)
                {
                    Debug.LogError("没有指定建筑物： " + info.BuildingType);
                    SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.MOVE_FOCUS_DONE));
                    return;
                }
                Singleton<WCGInputListener>.instance.enable = false;
                target = CityBuildMgr.instance.CurrentBuildingView.Trans.position;
            }

            // Same cleanup contract as MoveFocus: restore input and drop the focus-done
            // subscription.
            WCGTutorialEffectDealMgr.instance.recAction = () =>
            {
                Singleton<WCGInputListener>.instance.enable = true;
                SlgMsgSend.UnregisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, new MsgCallBack(WCGTutorialEffectDealMgr.instance.MoveCameraFocus));
            };
            SlgMsgSend.RegisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, new MsgCallBack(WCGTutorialEffectDealMgr.instance.MoveCameraFocus));
            // The city controller is used on both paths. The collider path has just confirmed the
            // main-city view; the fallback path does not check the view.
            Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
            Singleton<CityBuildCameraControl>.instance.MoveFocuUniform(target, true, false);
        }

        #endregion
    }

    /// <summary>
    /// Jumps the camera straight to the target with setViewWorld instead of animating. It registers
    /// no callback and sets no recAction.
    /// </summary>
    public class MoveFocusImmediately : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.SWITCH_FOCUS_IMMEDIATELY; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectMoveFocusImmediately info = _effectInfo as WCGTutorialEffectMoveFocusImmediately;
            switch (_AWCGBasicUIScene.curWCGUIViewType)
            {
                case SLGUIViewType.MAINCITY:
                    Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
                    Singleton<CityBuildCameraControl>.instance.setViewWorld(info.TargetVector);
                    break;
                case SLGUIViewType.WORLDMAP:
                    Singleton<WorldMapCameraControl>.instance.addDragOpSerialize();
                    Singleton<WorldMapCameraControl>.instance.setViewWorld(info.TargetVector);
                    break;
                case SLGUIViewType.TUTORIAL:
                    Singleton<TutorialMapCameraControl>.instance.addDragOpSerialize();
                    Singleton<TutorialMapCameraControl>.instance.setViewWorld(info.TargetVector);
                    break;
            }
            // Input is enabled after the switch whichever case ran, including when the view type
            // matched no case.
            Singleton<WCGInputListener>.instance.enable = true;
        }

        #endregion
    }

    /// <summary>
    /// Maps FIRST_ENTER_GAME to a handler whose DealTutorialEffect does nothing.
    /// </summary>
    public class FirstEnterGame : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.FIRST_ENTER_GAME; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
        }

        #endregion
    }

    /// <summary>
    /// Maps FIRST_ENTER_BATTLE to a handler that takes no action.
    /// </summary>
    public class FirstEnterBattle : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.FIRST_ENTER_BATTLE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
        }

        #endregion
    }

    /// <summary>
    /// Maps BEGIN_BATTLE to a handler that takes no action.
    /// </summary>
    public class BeginBattle : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.BEGIN_BATTLE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
        }

        #endregion
    }

    /// <summary>
    /// Maps MEET_BOSS to a handler that takes no action.
    /// </summary>
    public class MeetBoss : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.MEET_BOSS; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
        }

        #endregion
    }

    /// <summary>
    /// Maps KILL_BOSS to a handler that takes no action.
    /// </summary>
    public class KillBoss : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.KILL_BOSS; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
        }

        #endregion
    }

    public class EnterAdventure : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.ENTER_ADVENTURE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            // Entering an adventure is reported to the manager's generic ReceiveMsg. The recAction
            // lambda removes that subscription.
            SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, new MsgCallBack(WCGTutorialEffectDealMgr.instance.ReceiveMsg));
            WCGTutorialEffectDealMgr.instance.recAction = () =>
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, new MsgCallBack(WCGTutorialEffectDealMgr.instance.ReceiveMsg));
            };
        }

        #endregion
    }

    /// <summary>
    /// Like EnterAdventure, but it reacts only when the battle entered is one specific level, and
    /// it unregisters itself instead of using recAction.
    /// </summary>
    public class EnterAdventureLevel : WCGTutorialEffectDealer
    {
        #region Fields

        private int adventureLevel;

        #endregion

        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.ENTER_ADVENTURE_LEVEL; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            SLGTutorialEffectEnterAdventureLevel info = _effectInfo as SLGTutorialEffectEnterAdventureLevel;
            // Kept in a field so RecMsg, which runs later, can compare against it.
            adventureLevel = info.Level;
            SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, new MsgCallBack(RecMsg));
        }

        public void RecMsg(object _obj)
        {
            // The message payload is ignored. The level id is read through the current battle
            // singleton chain, so any null link in that chain throws here.
            if (SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battle.LevleId == adventureLevel)
            {
                SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
                // Unregistering after a match stops later adventure entries from sending a second
                // COMMON trigger. A non-matching level leaves the callback in place.
                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, new MsgCallBack(RecMsg));
            }
        }

        #endregion
    }

    public class EndAdventure : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.END_ADVENTURE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            // Mirror of EnterAdventure for the end-of-adventure message, with the same recAction
            // cleanup.
            SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_END_ADVENTURE, new MsgCallBack(WCGTutorialEffectDealMgr.instance.ReceiveMsg));
            WCGTutorialEffectDealMgr.instance.recAction = () =>
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_END_ADVENTURE, new MsgCallBack(WCGTutorialEffectDealMgr.instance.ReceiveMsg));
            };
        }

        #endregion
    }

    public class HideBattleFunc : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.BATTLE_HIDE_FUNC; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            SLGTutorialEffectHideBattleFunc info = _effectInfo as SLGTutorialEffectHideBattleFunc;
            // Index 0 passes false and index 1 passes true to SetBattleBtnStage on the battle
            // window; any other index does nothing.
            switch (info.Index)
            {
                case 0:
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattleBtnStage(false);
                    break;
                case 1:
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattleBtnStage(true);
                    break;
            }
        }

        #endregion
    }

    public class SetTutorialDone : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.TUTORIAL_DONE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            SLGTutorialEffectTutorialDone info = _effectInfo as SLGTutorialEffectTutorialDone;
            // This handler checks the cast result, so an info object of another type sends nothing
            // instead of throwing.
            if (info != null)
            {
                // The listed tutorial ids are wrapped in SlgMsgListLong and broadcast as
                // SET_TUTORIAL_DONE.
                SlgMsgSend.SendMsg(SlgMsgType.SET_TUTORIAL_DONE, new SlgMsgListLong(info.tutorialIdList));
            }
        }

        #endregion
    }

    public class SetTutorialNext : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.TUTORIAL_NEXT; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            SLGTutorialEffectTutorialNext info = _effectInfo as SLGTutorialEffectTutorialNext;
            // The COMMON step trigger is not sent at once. It is wrapped in a task and queued on
            // ALMonoTaskMgr, with info.Second passed as the second argument.
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
            {
                SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
            }), info.Second);
        }

        #endregion
    }

    public class SetTutorialSwitch : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.SWITCH_STAGE_SCENE; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectSetTutorialSwitch info = _effectInfo as WCGTutorialEffectSetTutorialSwitch;
            // A loading screen is shown only when the requested stage differs from the current one
            // and is MAIN or TUTORIAL. Any other target stage switches without one.
            if (info.stageType != _ATWCGBasicGameStage.curWCGGameStageType)
            {
                bool showLoading = false;
                if (info.stageType == SLGStageType.MAIN)
                {
                    // The exit hook is attached before the loading scene opens and before the
                    // switch, so it is in place when the main stage finishes entering.
                    WCGGStageMain.instance.enterOverDelegate += () =>
                    {
                        _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                    };
                    showLoading = true;
                }
                else if (info.stageType == SLGStageType.TUTORIAL)
                {
                    // Same hook for the tutorial stage: close the loading scene once entry
                    // completes.
                    GStageTutorial.instance.enterOverDelegate += () =>
                    {
                        _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                    };
                    showLoading = true;
                }
                if (showLoading)
                {
                    _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
                }
            }
            // Called even when the stage is unchanged, so the view type given with the same stage
            // still reaches TutorialMgr.
            TutorialMgr.switchStage(info.stageType, info.viewType);
        }

        #endregion
    }

    public class HideWindow : WCGTutorialEffectDealer
    {
        #region Properties

        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.HIDE_WINDOW; }
        }

        #endregion

        #region Methods

        public override void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline)
        {
            WCGTutorialEffectHideWindow info = _effectInfo as WCGTutorialEffectHideWindow;
            // The manager's ReceiveMsg is called with null only from PopWindow's completion
            // callback, tying the step's progress to the window actually closing.
            SlgUIMgr.instance.PopWindow(info.UIName, () =>
            {
                WCGTutorialEffectDealMgr.instance.ReceiveMsg(null);
            });
        }

        #endregion
    }

    /// <summary>
    /// One parsed effect entry: its type plus the raw text of its parameters. The typed effect info
    /// is built lazily from these two fields.
    /// </summary>
    [Serializable]
    public class WCGTutorialEffectSerializeInfo
    {
        #region Methods

        public static List<WCGTutorialEffectSerializeInfo> readEffectList(string _str)
        {
            // Null or empty input returns null, not an empty list, so callers must handle null.
            if (_str == null || _str == string.Empty)
            {
                return null;
            }

            List<WCGTutorialEffectSerializeInfo> result = new List<WCGTutorialEffectSerializeInfo>();
            // Example: "MOVE_FOCUS:1,2,3;TUTORIAL_DONE" yields two entries. The first has info
            // text "1,2,3"; the second has null info text.
            foreach (string item in _str.Split(';'))
            {
                // The split limit of 2 keeps any further colons inside the info text, so "A:x:y"
                // gives type "A" and info "x:y".
                string[] parts = item.Split(new char[] { ':' }, 2);
                if (parts.Length < 1)
                {
                    continue;
                }

                WCGTutorialEffectSerializeInfo info = new WCGTutorialEffectSerializeInfo();
                // Case-insensitive, so "move_focus" parses too. An empty item, such as one left by
                // a trailing ';', reaches Enum.Parse as an empty string, and Enum.Parse throws
                // ArgumentException for that.
                info.effect_type = (SLGTutorialEffectType)Enum.Parse(typeof(SLGTutorialEffectType), parts[0], true);
                // Two parts mean a colon was present, so "TUTORIAL_DONE:" gives an empty string
                // while "TUTORIAL_DONE" gives null.
                info.effect_info_str = parts.Length != 2 ? null : parts[1];
                result.Add(info);
            }
            return result;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built once from effect_type and effect_info_str through readEffectInfo, then cached. A
        /// null parse result throws KeyNotFoundException naming the type and the raw text.
        /// </summary>
        public _AWCGTutorialEffectInfo effectInfo
        {
            get
            {
                if (!_m_bHasInit)
                {
                    _m_bHasInit = true;
                    _m_eiEffectInfo = _AWCGTutorialEffectInfo.readEffectInfo(effect_type, effect_info_str);
                    if (_m_eiEffectInfo == null)
                    {
                        throw new KeyNotFoundException("效果没有读取成功: " + effect_type + ":" + effect_info_str);
                    }
                }
                return _m_eiEffectInfo;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Public and serialized, so it can come from readEffectList or from serialized data. It
        /// selects which effect info class readEffectInfo builds.
        /// </summary>
        public SLGTutorialEffectType effect_type;

        public string effect_info_str;

        /// <summary>
        /// Not serialized, so a freshly deserialized entry starts uninitialized and parses its info
        /// on first access to effectInfo.
        /// </summary>
        [NonSerialized]
        private bool _m_bHasInit;

        [NonSerialized]
        private _AWCGTutorialEffectInfo _m_eiEffectInfo;
        #endregion
    }

}
