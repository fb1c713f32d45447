/*
 * Shows fog unlock buttons above locked city map areas. On show it caches the castle building,
 * rebuilds the list of locked areas and registers for the per-frame update and for two change
 * messages, which hiding unregisters again. The list and the button array share indices: the area
 * at index i belongs to button i, and buttons beyond the list are hidden. Each frame the buttons
 * are moved over their areas' camera positions projected into UI space. When no locked area is
 * left, the window discards itself. A click sends an unlock request if the castle level is high
 * enough, and otherwise shows a tip.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
namespace SLGGame
{
    /// <summary>
    /// 迷雾解锁页面
    /// </summary>
    public partial class GuiWndCityMapUnlock : SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GuiWndCityMapUnlock() : base(EALUIWndLayer.GAME_WORLD_UI)
        {
            // This vector is reused every frame as input for the projection, so no new vector is
            // made per button.
            tdPos = Vector3.zero;
        }

        /// <summary>
        /// 预制体路径
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoCityMapUnlock.assetPath;
            }
        }

        /// <summary>
        /// 资源节点名称
        /// </summary>
        protected override string _monoObjName
        {
            get
            {
                return GuiMonoCityMapUnlock.objName;
            }
        }

        /// <summary>
        /// 资源模块
        /// </summary>
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// 解锁节点土地数据
        /// </summary>
        public List<RefData.CityMap> lockCityMapList = null;
        /// <summary>
        /// 销毁界面
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != lockCityMapList)
            {
                lockCityMapList.Clear();
                // Setting the list to null makes the update step's null check discard the window
                // again instead of using a cleared list.
                lockCityMapList = null;
            }

            building = null;
        }

        /// <summary>
        /// 界面隐藏之后调用
        /// </summary>
        protected override void _onHideWnd()
        {
            // These removals mirror the three registrations in _onShowWnd. Without them, the
            // handlers would keep running while the window is hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);

            SlgMsgSend.UnregisterMsg(SlgMsgType.CITYMAP_UNLOCK_STATE_CHANGE, RefreshUi);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, RefreshUi);
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        protected override void _onReset()
        {
        }

        /// <summary>
        /// 城堡数据
        /// </summary>
        private BaseBuildingModel building;
        /// <summary>
        /// 界面显示之后调用
        /// </summary>
        protected override void _onShowWnd()
        {
            // The building model is kept, and its Level is read again on each refresh and click,
            // so later castle upgrades take effect.
            building = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Castle);

            // Runs before the message handlers are registered, so the buttons are laid out once
            // immediately.
            RefreshUi(null);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);

            SlgMsgSend.RegisterMsg(SlgMsgType.CITYMAP_UNLOCK_STATE_CHANGE, RefreshUi);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, RefreshUi);
        }

        /// <summary>
        /// 刷新界面显示
        /// </summary>
        private void RefreshUi(object _obj)
        {
            // The list is rebuilt from scratch, so areas unlocked since the last refresh drop out
            // and indices shift down to match the buttons.
            lockCityMapList.Clear();

            for (int index = 0; index < CityMapTable.Count; index++)
            {
                RefData.CityMap item = CityMapTable.CityMaps(index);

                BaseMapModel mapModel = Singleton<CityMapModel>.instance.GetMapInfoByMapId(item.Id);

                // An area is listed only if it has runtime map data, its state is below Fog, and
                // its Id is not 1. Areas missing from the map model are skipped.
                if (mapModel != null && mapModel.UnLockState < CityMapUnlockState.Fog && item.Id != 1)
                {
                    lockCityMapList.Add(item);
                }
            }

            if (lockCityMapList.Count == 0)
            {
                // Returning here leaves the buttons as they were. The next UPDATE message reaches
                // _update, which then finds the list empty and discards the window.
                return;
            }

            for (int index = 0; index < wnd.unlockBtnList.Length; index++)
            {
                if (index < lockCityMapList.Count)
                {
                    int buildingLevel = building.Level;

                    RefData.CityMap item = lockCityMapList[index];

                    // The castle level is compared with the area's requirement. With castle level
                    // 5 and a requirement of 6, the locked tip showing 6 appears; at level 6, the
                    // unlock tip appears instead.
                    if (buildingLevel >= item.MainCtiyLevel)
                    {
                        ALUGUICommon.setLabelTxt(wnd.unlockTipTxtList[index], SLGLanguageSqlite.instance.GetLanguage("DispeTheFog"));
                        ALUGUICommon.setGameObjEnable(wnd.unlockGoList[index], true);
                        ALUGUICommon.setGameObjEnable(wnd.lockGoList[index], false);
                    }
                    else
                    {
                        ALUGUICommon.setLabelTxt(wnd.lockTipTxtList[index], SLGLanguageSqlite.instance.getLanguage("DispeTheFogCondition", lockCityMapList[index].MainCtiyLevel));
                        ALUGUICommon.setGameObjEnable(wnd.unlockGoList[index], false);
                        ALUGUICommon.setGameObjEnable(wnd.lockGoList[index], true);
                    }

                    ALUGUICommon.setGameObjEnable(wnd.unlockBtnList[index], true);
                }
                else
                {
                    // Buttons beyond the number of locked areas are hidden, which keeps every
                    // visible button's index valid in lockCityMapList.
                    ALUGUICommon.setGameObjEnable(wnd.unlockBtnList[index], false);
                }
            }

            // Positions the buttons at once instead of waiting for the next frame message.
            _update(null);
        }

        /// <summary>
        /// 界面关联节点初始化完成
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // The list is created once here and then cleared and refilled by every refresh.
            lockCityMapList = new List<CityMap>();

            for (int i = 0; i < wnd.unlockBtnList.Length; i++)
            {
                // All buttons share one handler, which finds the clicked button's index by
                // comparing instance ids.
                ALUGUICommon.combineBtnClick(wnd.unlockBtnList[i], OnClickUnlockBtn);
            }
        }

        /// <summary>
        /// 帧动画监听
        /// </summary>
        private void _update(object _objs)
        {
            // An empty or cleared list means nothing is left to unlock, so the window discards
            // itself on the next frame.
            if (null == lockCityMapList || lockCityMapList.Count == 0)
            {
                discard();

                return;
            }

            for (int index = 0; index < lockCityMapList.Count; index++)
            {
                // Areas beyond the available buttons are not positioned.
                if (index < wnd.unlockBtnList.Length)
                {
                    tdPos.x = lockCityMapList[index].CameraPos.Value.X;
                    tdPos.y = lockCityMapList[index].CameraPos.Value.Y;
                    tdPos.z = lockCityMapList[index].CameraPos.Value.Z;

                    // The area's world camera position is projected through the map camera into
                    // the UI camera's space.
                    pos = TransitionUtil.TdPositionToUiPosition(tdPos, WCGCameraController.instance.controlCamera, Singleton<WCGGame>.instance.mainCamera.uiCamera);

                    // The z value is taken from the parent's position, so each button stays in the
                    // parent's plane while x and y follow the area.
                    wnd.unlockBtnList[index].transform.position = new Vector3(pos.x, pos.y, getGameObj().transform.parent.position.z);
                }
            }
        }

        /// <summary>
        /// 点击解锁迷雾
        /// </summary>
        private void OnClickUnlockBtn(GameObject _go)
        {
            if (Singleton<OtherPlayerCityBuildingMgr>.instance.IsLockOtherPlayerCityBuilding)
            {
                // While other players' city buildings are locked, unlock clicks are ignored.
                return;
            }

            for (int index = 0; index < wnd.unlockBtnList.Length; index++)
            {
                if (_go.GetInstanceID() == wnd.unlockBtnList[index].GetInstanceID())
                {
                    int buildingLevel = building.Level;

                    if (buildingLevel >= lockCityMapList[index].MainCtiyLevel)
                    {
                        // Requests that this area move to the Fog state. The window refreshes when
                        // the CITYMAP_UNLOCK_STATE_CHANGE message arrives, not here.
                        WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_011_UpdateArea(lockCityMapList[index].Id, CityMapUnlockState.Fog));
                    }
                    else
                    {
                        // The tip includes the castle level that the area requires.
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("DispeTheFogConditionTips", lockCityMapList[index].MainCtiyLevel));
                    }
                }
            }
        }
    }
}
