/*
 * Routes touch and mouse input in the city-build view either to moving a building or to moving the
 * camera. Update runs each frame: it recounts the pressed touches into pressCount, drives the
 * task-bar effect timer, pinch-scales the camera on two presses, and edge-scrolls while a building
 * is dragged. OnDragStart sets _m_isDragBuilding, which decides whether OnDrag and OnDragEnd move
 * the current building through CityBuildMgr or pan through CityBuildCameraControl. Every handler
 * returns early while the main camera is disabled.
 */
using UnityEngine;
using DG.Tweening;
using XLua;
using DragonU3DSDK;

namespace SLGGame {
    public class CityBuildInputListener : _AWCGInput {
        /// <summary>
        /// Rebuilt at the top of each Update from the two tracked touches, so it holds 0, 1 or 2;
        /// the drag, click, continue-press and hold handlers treat a count of 2 as a pinch and skip
        /// their own work.
        /// </summary>
        private int pressCount = 0;
        /// <summary>
        /// True from an OnDragStart that picked up the movable current building until OnDragEnd
        /// confirms it; while true, Update edge-scrolls and OnDrag moves the building instead of
        /// the camera.
        /// </summary>
        private bool _m_isDragBuilding = false;
        /// <summary>
        /// Set when Update pinch-scales; the next single-touch OnDrag clears it and re-records the
        /// camera drag origin at the current touch, so the pan starts from there rather than from
        /// the pre-pinch record.
        /// </summary>
        private bool _m_isTwoTouch = false;

        /// <summary>
        /// Virtual drag point fed to the camera for edge scrolling; it starts at the screen centre
        /// and is pushed 50 pixels per frame away from the touch.
        /// </summary>
        private Vector2 BeginDragPos;
        /// <summary>
        /// True while the dragged touch stays in the edge band; cleared when the touch moves
        /// inward, so the next entry into the band re-centres the virtual point.
        /// </summary>
        private bool isRecordDragPos = false;
        private bool showTip = false;
        public CityBuildInputListener()
        {
        }

        public override void Update()
        {
            pressCount = 0;
            // Accumulates every frame while the camera is enabled; nothing here resets it.
            GUIWndMain.instance.passTime += Time.deltaTime;
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                GUIWndMain.instance.ShowMainTaskBarSfx(false);
                return;
            }

            MouseOrTouch touch1 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
            MouseOrTouch touch2 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.ASSIST_BTN);
            if (touch1.pressStarted)
            {
                pressCount++;
            }
            if (touch2.pressStarted)
            {
                pressCount++;
            }

            // Any press hides the task-bar effect at once; with no press it is shown only after
            // passTime exceeds 4.
            if (pressCount > 0)
            {
                GUIWndMain.instance.ShowMainTaskBarSfx(false);
            }
            else if (GUIWndMain.instance.passTime > 4.0f)
            {
                GUIWndMain.instance.ShowMainTaskBarSfx(true);
            }

            if (pressCount == 2)
            {
                //主城建设不能进行身位缩放
                if (this.IsTutorial())
                {
                    // Returning here also skips the edge-scroll step below for this frame.
                    return;
                }

                _m_isTwoTouch = true;
                Singleton<CityBuildCameraControl>.instance.ScaleCamera(touch1, touch2);              
            }

            if (_m_isDragBuilding)
            {
                // Edge band of 100 pixels. On a 1920x1080 screen a touch at (50, 500) is inside
                // it, as is any x above 1820 or y above 980.
                if (touch1.pos.x < 100 || touch1.pos.y < 100 || touch1.pos.x > Screen.width - 100 || touch1.pos.y > Screen.height - 100)
                {
                    if (!isRecordDragPos)
                    {
                        isRecordDragPos = true;
                        // First frame in the band: the camera drag is recorded from the screen
                        // centre, (960, 540) on 1920x1080, and the mouse position is set to that
                        // same point.
                        BeginDragPos = new Vector2(Screen.width / 2.0f, Screen.height / 2.0f);
                        Singleton<CityBuildCameraControl>.instance.RecordBegin(BeginDragPos,false);
                        Singleton<CityBuildCameraControl>.instance.ChangeMousePos(BeginDragPos);
                    }
                    else
                    {
                        // Example: begin (960, 540), touch (50, 540). The difference (-910, 0)
                        // normalises to (-1, 0), times 50 gives (-50, 0), and subtracting it moves
                        // the point to (1010, 540), away from the touch.
                        BeginDragPos -= (touch1.pos - BeginDragPos).normalized * 50.0f;
                        Singleton<CityBuildCameraControl>.instance.ChangeMousePos(BeginDragPos);
                    }
                }else
                {
                    isRecordDragPos = false;
                }
            }
        }

        public override void OnPress(GameObject _go, bool _press)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            if (this.IsTutorial())
            {
                return;
            }
        }

        public override void OnDragStart(GameObject _go, MouseOrTouch _touchInfo)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            if (this.IsTutorial())
            {
                return;
            }

            // During a pinch the pending camera drag is cleared instead of starting a new one.
            if (pressCount >= 2)
            {
                Singleton<CityBuildCameraControl>.instance.ClearDragInfo();
                return;
            }

            var touch1 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
            var touch2 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.ASSIST_BTN);

            // Uses the primary touch if it is pressed, otherwise the assist touch.
            var touchPos = touch1.pressStarted ? touch1.pos : touch2.pos;

            var buildingView = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(_go.GetInstanceID());

            // Only the building currently selected in CityBuildMgr can be dragged, only while
            // another player's city is not locked, and only if its RefData marks it MoveAble. The
            // building drag starts from _touchInfo.pos, while the camera fallback uses touchPos.
            if (buildingView != null && buildingView == CityBuildMgr.instance.CurrentBuildingView && !Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                var data = CityBuildMgr.instance.CurrentBuildingInfo.RefData;
                if (data.MoveAble)
                {
                    _m_isDragBuilding = true;
                    CityBuildMgr.instance.DragBuildingBegin(_touchInfo.pos);
                    return;
                }
            }
            // Anything else starts a camera pan.
            _m_isDragBuilding = false;

            Singleton<CityBuildCameraControl>.instance.RecordBegin(touchPos,true);
			Singleton<CityBuildCameraControl>.instance.addDragOpSerialize ();
        }

        public override void OnDragOver(GameObject _overGo, GameObject _dragGo)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }
        }

        public override void OnDragOut(GameObject _outGo, GameObject _dragGo)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }
        }

        public override void OnDrag(GameObject _go, Vector2 _delta, MouseOrTouch _touchInfo)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            // Only OnDrag checks this window; drag start and end still run while it is shown.
            if (SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance.isShow)
            {
                return;
            }

            if (this.IsTutorial())
            {
                return;
            }

            if (pressCount >= 2)
            {
                Singleton<CityBuildCameraControl>.instance.ClearDragInfo();
                return;
            }

            // The lock is checked again here; if it turns on mid-drag, the touch falls through to
            // panning the camera.
            if (_m_isDragBuilding && !Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                CityBuildMgr.instance.DragBuilding(_go, _touchInfo.pos);
            }
            else
            {
                if (_m_isTwoTouch)
                {
                    _m_isTwoTouch = false;
                    Singleton<CityBuildCameraControl>.instance.RecordBegin(_touchInfo.pos,true);
                }

                Singleton<CityBuildCameraControl>.instance.ChangeMousePos(_touchInfo.pos);
            }
        }

        public override void OnDragEnd(GameObject _go)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            if (this.IsTutorial())
            {
                return;
            }

            if (pressCount >= 2)
            {
                Singleton<CityBuildCameraControl>.instance.ClearDragInfo();
                return;
            }

            // Confirms the dragged building and clears the flag; otherwise the camera finishes its
            // pan.
            if (_m_isDragBuilding && !Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                CityBuildMgr.instance.ConfirmBuilding(false);
                _m_isDragBuilding = false;
            }
            else
            {
                Singleton<CityBuildCameraControl>.instance.onDragEnd();
            }
        }

        public override void OnDrop(GameObject _dropGo, GameObject _dragGo)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }
        }

        public override void OnClick(GameObject _go)
        {
			// Checks isInTutorial directly rather than IsTutorial, so clicks are blocked during
			// the tutorial even in the Create and Fix states.
			if (Singleton<WCGGame>.instance.isInTutorial)
			{
				return;
			}

            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            // Clicks are ignored while a building is being created or fixed, while the guide
            // dialogue is shown, or during a two-touch press.
            if (CityBuildMgr.instance.CurrentState == CityBuildingState.Create ||
                CityBuildMgr.instance.CurrentState == CityBuildingState.Fix ||
                  GUIWndNoviceGuideDialogue.instance.isShow ||
                pressCount > 1)
            {
                return;
            }

            // In another player's locked city, clicks go to that manager before any tag checks.
            if (Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                Singleton<OtherPlayerCityBuildingMgr>.instance.OnClickBuilding(_go);
                return;
            }
            //引导对话框点击建筑气泡特殊处理
            if (_go.tag == "BuildingBubble")
            {
                Singleton<BuildingBubbleMgr>.instance.OnClickBuildingBubble(_go);
                return;
            }

            if (_go.tag == "PatrolMonster")
            {
                Singleton<CityPatrolActorMgr>.instance.OnClickMonster(_go);
                return;
            }

            var touch = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
            bool shouldClosePopup = true;
            // The centre third of the screen. On 1920x1080, x must lie strictly between 633.6 and
            // 1267.2 and y between 356.4 and 712.8 for the popup to stay open.
            if (Screen.width * 0.33f < touch.pos.x && Screen.width * 0.66f > touch.pos.x &&
                Screen.height * 0.33f < touch.pos.y && Screen.height * 0.66f > touch.pos.y)
            {
                shouldClosePopup = false;
            }
            CityBuildMgr.instance.OnClickBuilding(_go, shouldClosePopup);
        }

        public override void OnDoubleClick(GameObject _go)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }
        }

        public override void OnContinuePress(GameObject _go, float _time)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            if (this.IsTutorial())
            {
                return;
            }

            if (pressCount >= 2 || Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                return;
            }

            // Only presses held longer than 0.5 reach the building long-press handling.
            if (_time > 0.5f)
            {
                CityBuildMgr.instance.OnContinuePressBuilding(_go);
            }
        }

        /// <summary>
        /// True in the tutorial unless the state is Create or Fix, or whenever the novice guide
        /// dialogue or the movement mask is shown. Drag and continue-press therefore still work
        /// while a building is being created or fixed during the tutorial.
        /// </summary>
        private bool IsTutorial() {
            //建造的情况,给屏蔽点击区域
            if (((Singleton<WCGGame>.instance.isInTutorial && CityBuildMgr.instance.CurrentState != CityBuildingState.Create && CityBuildMgr.instance.CurrentState != CityBuildingState.Fix) ||
                GUIWndNoviceGuideDialogue.instance.isShow ||
                WCGGGUIWndMovementMask.instance.isShow)) {
                return true;
            }

            return false;
        }

        public override void OnHold(GameObject _go)
        {
            if (!WCGCameraController.instance.MainCameraEnable)
            {
                return;
            }

            if (pressCount >= 2)
            {
                return;
            }
        }
    }
}
