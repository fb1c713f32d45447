/*
 * Runs a popup, on the addition layer, that lets the player shorten one running timer: a building,
 * troops, an apparatus, science, astrology, wall repair, forging or a pub task. Each public Init
 * method builds a fresh handler object for its kind through GetSpeedInterFace and initialises it
 * with the model. It then calls InitWnd, which copies the handler's values, fills the labels and
 * passes the handler to the grid of speed-up options. While the window is shown it listens for the
 * global UPDATE message and for the speed and upgrade result messages. The per-frame update
 * redraws the countdown once a second, triggers one grid rebuild when the remaining time drops to
 * the free threshold, and closes the window when no time remains.
 */
using System;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Xml.Serialization;
namespace SLGGame
{
    public partial class GuiWndSpeedUp : SLGBasicUIWnd<GuiWndSpeedUp, GuiMonoSpeedUp>
    {
		/// <summary>
		/// Places the window on the ADDITION layer of the base window system.
		/// </summary>
		public GuiWndSpeedUp()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }
		
        /// <summary>
        /// These three overrides give the base class the prefab path, the object name and the
        /// resource core used to load the window's mono.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoSpeedUp.assetPath;
            }
        }
		
        protected override string _monoObjName
        {
            get
            {
                return GuiMonoSpeedUp.objName;
            }
        }
		
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
		
        /// <summary>
        /// Drops the grid reference after discarding it, so the null checks in the hide, reset and
        /// update paths skip it afterwards.
        /// </summary>
        protected override void _onDiscard() 
        {
            if( buildGird != null)
                buildGird.discard();

            buildGird = null;
        }

        protected override void _onHideWnd()
        {
            if( buildGird != null)
            {
                buildGird.hideWnd();
            }

            // Clears the one-shot actions so that nothing left over from this showing can fire.
            // _onShowWnd arms them again.
            refurbishUiAciton = null;
            speedOverAciton = null;

            // Mirrors the registration list in _onShowWnd one to one. A message type added there
            // must also be removed here, or its handler stays subscribed after the window is
            // hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(_update));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_APPARATUS_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_SCIENCE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_ASTROLOGY_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_WALLHP_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_CRYSTALL_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_FORGE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_PUBTASK_CALLBACK, new MsgCallBack(_speedUpCallback));
        }

        protected override void _onReset()
        {
            if( buildGird != null)
            {
                buildGird.resetWnd();
            }
        }
		
        protected override void _onShowWnd()
        {
            // Arms the two one-shot actions that update fires. Starting totalUpdateTime at 1 makes
            // the first update call write the timer and slider at once instead of after a second.
            refurbishUiAciton = _refurbishUiAciton;
            speedOverAciton = _speedOverAciton;
            totalUpdateTime = 1f;

            // The UPDATE subscription drives update every frame. The other subscriptions route
            // every speed result to _speedUpCallback and every upgrade or manage result to
            // _buildingUpgradeCallback.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(_update));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_APPARATUS_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_SCIENCE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_ASTROLOGY_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_WALLHP_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_CRYSTALL_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(_buildingUpgradeCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_FORGE_CALLBACK, new MsgCallBack(_speedUpCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_PUBTASK_CALLBACK, new MsgCallBack(_speedUpCallback));
        }
		
        protected override void _onWndInitDone()
        {
            // The grid and the close button are wired only once the mono exists. Without a mono,
            // buildGird stays null and the later grid calls are skipped.
            if (null == wnd)
            {
                return;
            }

            buildGird = new GuiWndSpeedUpGird(wnd.listGird);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
        }

        /// <summary>
        /// Adapts the message callback signature to the public update method.
        /// </summary>
        private void _update(object _objs)
        {
            update();
        }

        // =================== 窗口外部调用 重载 ==================
        public void InitBuildingSpeedWnd(SpeedWinType winType, BaseBuildingModel info, Action _closeCallBack)
        {
            // Each Init method needs a winType that matches its own handler class. Any other value
            // makes the 'as' cast yield null, and the Init call on that null then throws.
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as BuildingSpeedUpInterface).Init(info, _closeCallBack);

            InitWnd(winType);
        }

        public void InitSoliderSpeedWnd(SpeedWinType winType, ArmyBuildingModel info)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as SoldierSpeedUpInterface).init(info);
            
            InitWnd(winType);
        }

        public void InitApparatusSpeedWnd(SpeedWinType winType, ApparatusItemModel info, Action _closeCallBack)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as ApparatusSpeedUpInterface).Init(info, _closeCallBack);

            InitWnd(winType);
        }

        public void InitScienceSpeedWnd(SpeedWinType winType, ScienceItemModel info, Action _action)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as ScienceSpeedUpInterface).Init(info, _action);

            InitWnd(winType);
        }

        public void InitAstrologySpeedWnd(SpeedWinType winType, AstrologyItemModel info, Action _action)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as AstrologySpeedUpInterface).Init(info, _action);

            InitWnd(winType);
        }

        public void InitWallSpeedWnd(SpeedWinType winType, WallBuidlingModel info, Action _action)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as WallSpeedUpInterface).Init(info, _action);

            InitWnd(winType);
        }

        public void InitForgeSpeedWnd(SpeedWinType winType, Action _action)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as ForgeSpeedUpInterface).Init(_action);

            InitWnd(winType);
        }

        public void InitPubTaskSpeedWnd(SpeedWinType winType, PubTask _task, Action _action)
        {
            currentSpeedInterFace = GetSpeedInterFace(winType);
            (currentSpeedInterFace as PubTaskSpeedUpInterface).Init(_task, _action);

            InitWnd(winType);
        }
        // ================ 结束 ========================

        /// <summary>
        /// 窗口接口初始化完成
        /// </summary>
        /// <param name="winType"></param>
        private void InitWnd(SpeedWinType winType)
        {
            // Remembers the type so that _speedUpCallback can rebuild the window after a partial
            // speed-up.
            currentWinType = winType;

            // Order matters here: InitWinInfo reads the fields that InitWinInterfaceInfo copies
            // from the handler.
            InitWinInterfaceInfo();
            InitWinInfo();

            if (buildGird != null && currentSpeedInterFace != null)
            {
                // Shows the grid before loading it, because showing resets its update state and
                // re-arms its refresh action.
                buildGird.showWnd();
                buildGird.initData(currentSpeedInterFace);
            }
        }

        /// <summary>
        /// 初始化接口信息
        /// </summary>
        private void InitWinInterfaceInfo()
        {
            // Takes a snapshot of the handler's values. totalTime later serves as the divisor for
            // the progress bar, while the countdown itself polls GetUpgradeTime live.
            upgradeTime = currentSpeedInterFace.upgradeTime;
            totalTime = currentSpeedInterFace.totalTime;
            targetLevel = currentSpeedInterFace.targetLevel;
            titleName = currentSpeedInterFace.titleName;
            targetName = currentSpeedInterFace.targetName;
        }

        /// <summary>
        /// 初始化窗口信息
        /// </summary>
        private void InitWinInfo()
        {
            // Records whether the timer was above the free threshold when the window opened. For
            // example, with upgradeTime 600 and FreeTime 300 this is true, so update rebuilds the
            // grid once when the live time reaches 300. If the timer starts at or below the
            // threshold, that rebuild never fires.
            isNoRefurbishUi = upgradeTime > CharacterMgr.instance.FreeTime;
            isRefurbishUi = false;

            ALUGUICommon.setLabelTxt(wnd.winName, titleName);
		
		    // A targetLevel of -1 or lower leaves the level label empty.
		    string _levelStr = targetLevel <= -1 ? string.Empty : SLGLanguageSqlite.instance.getLanguage ("Level",targetLevel);
            ALUGUICommon.setLabelTxt(wnd.currentLevel, _levelStr);
            ALUGUICommon.setLabelTxt(wnd.buildingName, targetName);
        }
		
        private void _refurbishUiAciton()
        {
            if( buildGird != null)
            {
                buildGird.initData(currentSpeedInterFace);
            }
        }

        private void _speedOverAciton()
        {

        }

        /// <summary>
        /// Hides the window first, which also unregisters the messages, and then runs the handler's
        /// close callback. The method is also called with a null object from the message and update
        /// paths.
        /// </summary>
        private void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
            currentSpeedInterFace.CloseWinCallBack();
        }


        /// <summary>
        /// 加速之后刷新
        /// </summary>
        /// <param name="_objs"></param>
        private void _buildingUpgradeCallback(object _objs)
        {
            // After an upgrade or manage result, the window closes only if the handler reports no
            // time left. Otherwise it stays open unchanged.
            if (currentSpeedInterFace.GetUpgradeTime() <= 0)
            {
                _onClickCloseBtn(null);
            }
        }

        private void _speedUpCallback(object _objs)
        {
            // Every speed message this window subscribes to must carry a SpeedMsgModel, because
            // the direct cast fails on any other payload.
            SpeedMsgModel _ret = (SpeedMsgModel)_objs;
            long _retTime = _ret.time;

            // Closes the item-use popup that may have sent the speed-up, then lets the handler
            // apply the result.
            GuiWndSpeedUpItemUse.instance.hideWnd();
            currentSpeedInterFace.SpeedSuccessCallBack(_objs);

            // With time still left, the window and grid are rebuilt from the handler and the timer
            // label and slider are set from the returned time. A result of zero or less closes the
            // window.
            if (_retTime >0)
            {
                InitWnd(currentWinType);
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)_retTime));
                ALUGUICommon.setSliderScale(wnd.progressSlider, 1f -_retTime/totalTime);
            }
            else
            {
                _onClickCloseBtn(null);
            }
        }

        /// <summary>
        /// Polls the handler each frame. It redraws the countdown at most once per second, fires
        /// the one-shot actions when their thresholds are crossed, and closes the window when the
        /// time runs out.
        /// </summary>
        public virtual void update()
        {
            if (currentSpeedInterFace != null)
            {
                float upgradeTime = currentSpeedInterFace.GetUpgradeTime();

                if (upgradeTime > 0)
                {
                    // Adds up frame time so that the label and slider update about once per second
                    // rather than every frame.
                    totalUpdateTime += Time.deltaTime;

                    if (totalUpdateTime >= 1f)
                    {
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeTime));
                        // The slider shows the elapsed fraction. For example, with 900 seconds
                        // left of a totalTime of 3600, it is set to 1 - 900/3600 = 0.75.
                        ALUGUICommon.setSliderScale(wnd.progressSlider, 1f - upgradeTime/totalTime);
                        totalUpdateTime = 0;
                    }
                }

                // Flags the crossing into free time only when the window opened above the
                // threshold and has not flagged it yet.
                if (upgradeTime <= CharacterMgr.instance.FreeTime && !isRefurbishUi && isNoRefurbishUi)
                {
                    isRefurbishUi = true;
                }

                if (isRefurbishUi && refurbishUiAciton != null)
                {
                    refurbishUiAciton();
                    // Setting the action to null makes the grid rebuild happen once per showing.
                    refurbishUiAciton= null;
                }

                if (upgradeTime <= 0 && speedOverAciton != null)
                {
                    // Also a one-shot. It runs the first time the remaining time reaches zero.
                    speedOverAciton();
                    speedOverAciton = null;
                }

                if (buildGird != null)
                {
                    // The grid has its own once-per-second throttle inside its update.
                    buildGird.update();
                }

                if (upgradeTime <= 0)
                {
                    // Closes the window once the time reaches zero. Hiding unregisters UPDATE, so
                    // this stops being called.
                    _onClickCloseBtn(null);
                }
            }
        }

        private _SpeedUpWndInterface GetSpeedInterFace(SpeedWinType winType)
        {
            // Creates a new handler on every call. A winType with no case returns null.
            _SpeedUpWndInterface _tempInterFace = null;
            switch (winType)
            {
                case SpeedWinType.BuildingSpeed:
                    _tempInterFace = new BuildingSpeedUpInterface();
                    break;

                case SpeedWinType.RecruitOrCureSpeed:
                    _tempInterFace = new SoldierSpeedUpInterface();
                    break;

                case SpeedWinType.ApparatusSpeed:
                    _tempInterFace = new ApparatusSpeedUpInterface();
                    break;

                case SpeedWinType.ScienceSpeed:
                    _tempInterFace = new ScienceSpeedUpInterface();
                    break;

                case SpeedWinType.AtrologySpeed:
                    _tempInterFace = new AstrologySpeedUpInterface();
                    break;

                case SpeedWinType.WallRecoverSpeed:
                    _tempInterFace = new WallSpeedUpInterface();
                    break;

                case SpeedWinType.ForgeSpeed:
                    _tempInterFace = new ForgeSpeedUpInterface();
                    break;

                case SpeedWinType.PubTaskSpeed:
                    _tempInterFace = new PubTaskSpeedUpInterface();
                    break;

                default:
                    break;
            }

            return _tempInterFace;
        }
    }
}
