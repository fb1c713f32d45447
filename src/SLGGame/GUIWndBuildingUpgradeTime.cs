/*
 * Shows a floating timer bubble over each building in the city's upgrade queue, and refreshes it
 * on every UPDATE message while the window is visible. Slot i of the window's item list is paired
 * with entry i of CityBuildModel's upgradeQueue, and slots beyond the queue are hidden. Each shown
 * bubble is placed at its building's menu point, and exactly one of three buttons is shown on it.
 * Button clicks find their slot by instance ID, then act on the queue entry at that index: a free
 * speed-up request, the speed-up window, or a guild help request.
 */
using System;
using UnityEngine;
using GarvaFen;
using SLGGame.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndBuildingUpgradeTime : SLGBasicUIWnd<GUIWndBuildingUpgradeTime, GUIMonoBuildingUpgradeTime>
    {
        public GUIWndBuildingUpgradeTime() : base(GarvaFen.EALUIWndLayer.BACKGROUND)
        {

        }

        protected override string _monoAssetPath { get { return GUIMonoBuildingUpgradeTime.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoBuildingUpgradeTime.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// Binds the handlers once for every slot. All slots share the same three handlers, which
        /// work out the slot index from the clicked object.
        /// </summary>
        protected override void _onWndInitDone()
        {
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                ALUGUICommon.combineBtnClick(wnd.itemList[i].speedUpFreeBtn, onClickSpeedUpFreeBtn);
                ALUGUICommon.combineBtnClick(wnd.itemList[i].speedUpBtn, onClickSpeedUpBtn);
                ALUGUICommon.combineBtnClick(wnd.itemList[i].GuildHelpBtn, onClickGuildHelpBtn);
            }
        }

        protected override void _onShowWnd()
        {
            // Registering here and unregistering on hide means bubbles refresh only while the
            // window is shown. The two calls must stay matched, or _update stays registered after
            // hiding.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
            this.wnd.transform.localPosition = new Vector3(-960.1f, -540.1f, 0);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        void _update(object _objs)
        {
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                // Slots past the queue length are hidden. For example, with 3 slots and 2 queued
                // buildings, slots 0 and 1 may show and slot 2 is hidden.
                if (i < Singleton<CityBuildModel>.instance.upgradeQueue.Count)
                {
                    var building = (Singleton<CityBuildModel>.instance.upgradeQueue[i]);
					var buildingView = CityBuildMgr.instance.buildingFactory.GetBuildingViewById (building.ViewId);
                    // A bubble shows only when its building has a view and is still upgrading; any
                    // other slot is hidden.
                    if (building != null && buildingView != null && building.IsUpgrade)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.itemList[i], true);
                        // The remaining time is truncated to whole seconds before it is formatted.
                        ALUGUICommon.setLabelTxt(wnd.itemList[i].time, TimeUtil.ConvertSecondsToStringByActivity((int)building.UpgradeTime, false));
                        ALUGUICommon.setSliderScale(wnd.itemList[i].progressSlider, building.GetUpgradeProgress());

                        // Projects the building's world menu point through the city control camera
                        // onto the UI camera. The window's own z is then kept, so the bubble stays
                        // in the window's plane.
                        Vector2 menuPoint = TransitionUtil.TdPositionToUiPosition(
                                                buildingView.GetMenuPoint(),
                                                WCGCameraController.instance.controlCamera,
                                                Singleton<WCGGame>.instance.mainCamera.uiCamera
                                            );
                        wnd.itemList[i].gameObject.transform.position = new Vector3(menuPoint.x, menuPoint.y, wnd.transform.position.z);
                        
						GarvaFen.ALUGUICommon.setUIObjScale (wnd.itemList [i].gameObject, Singleton<CityBuildCameraControl>.instance.GetBuildingBubbleScale());

                        // Buttons are chosen in order. A free speed-up wins when the remaining
                        // time is at or under the free limit; for example, 200 against 300 shows
                        // it, and equal values also count. Next comes guild help, for a guild
                        // member who has not yet asked. Otherwise the paid speed-up shows.
                        if(building.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpFreeBtn, true);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpBtn, false);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].GuildHelpBtn, false);
                        }
                        else if (Singleton<GuildMgr>.instance.IsGuildMember() && building.CanAskForHelpInBuilding)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpFreeBtn, false);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpBtn, false);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].GuildHelpBtn, true);
                        }
                        else
                        {
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpFreeBtn, false);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].speedUpBtn, true);
                            ALUGUICommon.setGameObjEnable(wnd.itemList[i].GuildHelpBtn, false);
                        }
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.itemList[i], false);
                    }
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.itemList[i], false);
                }
            }
        }

        /// <summary>
        /// Matches the clicked object against each slot's free button. The index check skips a
        /// click whose slot no longer has a queue entry, for example when the queue shrank since
        /// the last update.
        /// </summary>
        void onClickSpeedUpFreeBtn(GameObject _go)
        {
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                if (wnd.itemList[i].speedUpFreeBtn.GetInstanceID() == _go.GetInstanceID())
                {
                    if (i < Singleton<CityBuildModel>.instance.upgradeQueue.Count)
                    {
                        var building = Singleton<CityBuildModel>.instance.upgradeQueue[i];
                        WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(building.BuildingUid, 1, -1, 0));
                    }
                    break;
                }
            }
        }

        void onClickSpeedUpBtn(GameObject _go)
        {
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                if (wnd.itemList[i].speedUpBtn.GetInstanceID() == _go.GetInstanceID())
                {
                    if (i < Singleton<CityBuildModel>.instance.upgradeQueue.Count)
                    {
                        var building = Singleton<CityBuildModel>.instance.upgradeQueue[i];
                        // Opens the speed-up window for the building in the matching slot, passing
                        // null as the second argument.
                        QuickSkipUi.OpenBuildingSpeedUpWin(building, null);
                    }
                    break;
                }
            }
        }

        void onClickGuildHelpBtn(GameObject _go)
        {
            for (int i = 0; i < wnd.itemList.Count; i++)
            {
                if (wnd.itemList[i].GuildHelpBtn.GetInstanceID() == _go.GetInstanceID())
                {
                    if (i < Singleton<CityBuildModel>.instance.upgradeQueue.Count)
                    {
                        var building = (Singleton<CityBuildModel>.instance.upgradeQueue[i]);

                        // Help is requested only while time remains. The flag is cleared before
                        // sending, so the next _update no longer offers guild help for this
                        // building and shows the free or paid button instead.
                        if (building.UpgradeTime > 0)
                        {
                            building.CanAskForHelpInBuilding = false;
                            // The request carries the building's uid and an upgrade id looked up
                            // from its ref data id and current level.
                            Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(building.BuildingUid, 0, Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(building.RefData.Id, building.Level));
                        }
                    }
                    break;
                }
            }
        }
    }
}
