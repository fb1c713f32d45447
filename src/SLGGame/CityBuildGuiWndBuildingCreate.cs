/*
 * Places a small confirm/cancel menu over a building in the city view and turns the two button
 * presses into CITYBUILD_FIXBUILDING messages. openWnd stores the building view, shows the window
 * and calls update. update projects the building's menu point from the world camera onto the UI
 * camera and rescales the menu with the camera's bubble scale. While isTutorial is set, cancelling
 * only shows a tip message, and hiding the window clears the flag.
 */
using SLGGame.RefData;
using UnityEngine;
using SLGGame;
using GarvaFen;
namespace SLGGame
{
    [XLua.Hotfix]
    public partial class CityBuildGuiWndBuildingCreate : SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>
    {
        public  CityBuildGuiWndBuildingCreate() : base(EALUIWndLayer.GAME_WORLD_UI)
        {
        }


        protected override string _monoAssetPath
        {
            get
            {
                return CityBuildGuiMonoBuildingCreate.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return CityBuildGuiMonoBuildingCreate.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onShowWnd()
        {
         
        }

        protected override void _onHideWnd()
        {
            // Clearing the flag on hide means a tutorial step must set it again after each
            // reopening; otherwise cancel sends its message normally.
            isTutorial = false;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            // Buttons are bound only when the mono exists; with no mono the window has nothing to
            // bind and returns.
            ALUGUICommon.combineBtnClick(wnd.confirmBtn.gameObject, OnConfirmBtnClick);
            ALUGUICommon.combineBtnClick(wnd.cancleMenu.gameObject,OnCancleBtnClick);
        }

        public void openWnd(CityBuildingView _view)
        {
            // The view is stored before update runs, because update reads its 2D model and its
            // menu point.
            buildingView = _view;
            showWnd();
            update();
        }

        private void OnConfirmBtnClick(GameObject go)
        {
            // The message names no building (id 0), only the Fix state.
            FixBuildingMsgModel msgModel = new FixBuildingMsgModel(CityBuildingState.Fix,0);
            SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgModel);
        }

        private void OnCancleBtnClick(GameObject go)
        {
            if (isTutorial)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GUIDE_TISHI1"));
            }
            else
            {
                FixBuildingMsgModel msgModel = new FixBuildingMsgModel(CityBuildingState.Cancle, 0);
                SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgModel);
            }
        }

        public  void update()
        {
            if (wnd == null)
                return;
            // 计算菜单位置
            if (null == buildingView.Model_2d)
                return;
            // Converts the building's 3D menu point to a UI position; the parent's z is kept so
            // the menu stays at its layer's depth while x and y follow the building.
            Vector2 screenPos = TransitionUtil.TdPositionToUiPosition(buildingView.GetMenuPoint(), WCGCameraController.instance.controlCamera, Singleton<WCGGame>.instance.mainCamera.uiCamera);
            getGameObj().transform.position = new Vector3(screenPos.x, screenPos.y, getGameObj().transform.parent.position.z);

            ALUGUICommon.setUIObjScale(getGameObj(), Singleton<CityBuildCameraControl>.instance.GetBuildingBubbleScale());
        }
    }
}
