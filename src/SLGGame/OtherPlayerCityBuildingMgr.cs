/*
 * Replaces the local city with another player's city for viewing, and restores the local city
 * afterwards. SetOtherPlayerInfo runs before ShowOtherPlayerCityBuilding. It stores the viewed
 * player, an optional return callback and whether the player was in the city; in the city case it
 * also saves and zeroes the camera. ShowOtherPlayerCityBuilding clears the local buildings from
 * the patrol grid, hides them and the main UI, then spawns and marks the visited buildings from
 * the server message. OnClickBuilding drives the function menu for those buildings, and
 * HideOtherPlayerCityBuilding undoes every step and then fires the callback.
 */
using System;
using System.Collections.Generic;
using GC2GS.p013_MainCityOp;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    public class OtherPlayerCityBuildingMgr : Singleton<OtherPlayerCityBuildingMgr>
    {
        /// <summary>
        /// Set by ShowOtherPlayerCityBuilding and cleared by HideOtherPlayerCityBuilding; while it
        /// is false, Hide returns at once, so calling Hide twice or before Show does nothing.
        /// </summary>
        private bool isLockOtherPlayerCityBuilding = false;
        public bool IsLockOtherPlayerCityBuilding
        {
            get { return isLockOtherPlayerCityBuilding; }
        }

        /// <summary>
        /// Callback given to SetOtherPlayerInfo; Hide runs it last and then clears it, so it fires
        /// at most once per visit.
        /// </summary>
        private System.Action returnAction;
        /// <summary>
        /// True when the world map was not entered at SetOtherPlayerInfo time; Hide uses it to
        /// choose the MAINCITY or WORLDMAP scene and to decide whether to restore the camera.
        /// </summary>
        private bool isCity;
        /// <summary>
        /// Camera extra origin saved by SetOtherPlayerInfo before the camera is zeroed; Hide writes
        /// it back only when isCity is true.
        /// </summary>
        private Vector3 originMoveDelta;
        public bool needRefreshTop = false;

        /// <summary>
        /// Parallel to buildingInfoList: CreateBuilding appends to both in one call, so index i of
        /// each list refers to the same building, and OnClickBuilding depends on that to find the
        /// model of a clicked view.
        /// </summary>
        private List<CityBuildingView> buildingViewList = new List<CityBuildingView>();
        private List<BaseBuildingModel> buildingInfoList = new List<BaseBuildingModel>();
        private PlayerBaseInfo otherPlayerInfo;
        public PlayerBaseInfo OtherPlayerInfo
        {
            get { return otherPlayerInfo; }
        }

        private CityBuildingView currentBuildingView;
        private BaseBuildingModel currentBuildingInfo;

        public void ShowOtherPlayerCityBuilding(GC2GS_013_009_LookOverOtherCityRes _msg)
        {
            // The local buildings' footprints are cleared first, because the visited buildings are
            // written into the same per-map patrol arrays that GetPatrolTerrainsById returns.
            List<BaseBuildingModel> tmp_lBuildingModelList = Singleton<CityBuildModel>.instance.GetBuildingInfo();
            for (int tmp_nMainBuildingIndex = 0; tmp_nMainBuildingIndex < tmp_lBuildingModelList.Count; tmp_nMainBuildingIndex++)
            {
                SetPatrolTerrainData(tmp_lBuildingModelList[tmp_nMainBuildingIndex], false);
            }

            // Local views are only deactivated, not destroyed; Hide reactivates them with
            // SetAllBuildingActive(true).
            CityBuildMgr.instance.SetAllBuildingActive(false);
            isLockOtherPlayerCityBuilding = true;
            for (int tmp_nIndex = 0; tmp_nIndex < _msg.getBldgList().Count; tmp_nIndex++)
            {
                GC2GS_BldgInfo tmp_sInfo = _msg.getBldgList()[tmp_nIndex];
                // Each server entry is looked up in the static building table by item id, turned
                // into a model, placed at the world position of its map cell, drawn at the default
                // sorting order and marked in the patrol grid.
                SLGGame.RefData.BuildingInfo tmp_rfBuildingInfo = SLGGame.RefData.BuildingInfoTable.BuildingInfosByKey(tmp_sInfo.getBldgItemId());
                BaseBuildingModel tmp_mInfo = Singleton<CityBuildModel>.instance.CreateBuildingData(tmp_sInfo, tmp_rfBuildingInfo);
                Vector3 tmp_vPosition = MapPointToWorldPoint(tmp_mInfo);
                CityBuildingView tmp_sView = CreateBuilding(tmp_mInfo, tmp_vPosition);
                tmp_sView.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_DEFULT_SORTING_ORDER);
                SetPatrolTerrainData(tmp_mInfo, true);
            }
            SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.hideWnd();
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.hideWnd();
            Singleton<BuildingBubbleMgr>.instance.HideBubble();
            Singleton<TutorialMgr>.instance.needTriggerTutorial = false;
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true);
            SLGBasicUIWnd<GUIWndOtherCity, GUIMonoOtherCity>.instance.showWnd();
            BuildingBubbleMgr.buildingRoot.SetActive(false);
            // Patrol actors for the visited city are built from the message's actor ids and its
            // locked-area list.
            Singleton<CityPatrolActorMgr>.instance.InitOtherCity(_msg.getActorIdList(), _msg.getLockedAreanIds());
            SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.hideWnd();
            // For each locked area found in CityMapDict, the unlock stage sets two objects: stage
            // 3 hides UnlockGo and UnlockCloudGo, stage 2 shows UnlockGo only, and stages 1 and 0
            // show both. Any other stage, or an id missing from the dictionary, leaves them
            // unchanged. Neither object is touched when UnlockGo is null.
            for (int i = 0; i < _msg.getLockedAreanIds().Count; i++)
            {
                BaseMapModel tmp_model = null;
                if (Singleton<CityMapModel>.instance.CityMapIdDict.TryGetValue(_msg.getLockedAreanIds()[i].getId(), out tmp_model))
                {
                    if (_msg.getLockedAreanIds()[i].getUnlockStage() == 3)
                    {
                        if (tmp_model.UnlockGo != null)
                        {
                            tmp_model.UnlockGo.SetActive(false);
                            tmp_model.UnlockCloudGo.SetActive(false);
                        }
                    }
                    else if (_msg.getLockedAreanIds()[i].getUnlockStage() == 2)
                    {
                        if (tmp_model.UnlockGo != null)
                        {
                            tmp_model.UnlockGo.SetActive(true);
                            tmp_model.UnlockCloudGo.SetActive(false);
                        }
                    }
                    else if (_msg.getLockedAreanIds()[i].getUnlockStage() == 1 || _msg.getLockedAreanIds()[i].getUnlockStage() == 0)
                    {
                        if (tmp_model.UnlockGo != null)
                        {
                            tmp_model.UnlockGo.SetActive(true);
                            tmp_model.UnlockCloudGo.SetActive(true);
                        }
                    }
                }
            }
        }

        public void HideOtherPlayerCityBuilding()
        {
            if (!isLockOtherPlayerCityBuilding) return;
            // The views are discarded back to front, so RemoveAt never shifts an entry that has
            // not been visited yet; the model loop below also clears each model's patrol marks
            // before removing it.
            for (int i = buildingViewList.Count - 1; i >= 0; i--)
            {
                buildingViewList[i].Discard();
                buildingViewList[i] = null;
                buildingViewList.RemoveAt(i);
            }
            for (int tmp_nCityBuildIndex = buildingInfoList.Count - 1; tmp_nCityBuildIndex >= 0; tmp_nCityBuildIndex--)
            {
                SetPatrolTerrainData(buildingInfoList[tmp_nCityBuildIndex], false);
                buildingInfoList[tmp_nCityBuildIndex] = null;
                buildingInfoList.RemoveAt(tmp_nCityBuildIndex);
            }
            isLockOtherPlayerCityBuilding = false;
            Singleton<BuildingBubbleMgr>.instance.ShowBubble();
            CityBuildMgr.instance.SetAllBuildingActive(true);
            // Returns to the view the player left from, as recorded by SetOtherPlayerInfo.
            SLGUIViewType tmpType = isCity ? SLGUIViewType.MAINCITY : SLGUIViewType.WORLDMAP;
            _ATWCGBasicUIScene<WCGGUISceneMain>.instance.enterScene(tmpType, false);
            if (tmpType == SLGUIViewType.MAINCITY)
            {
                Singleton<CityBuildCameraControl>.instance.setPos(originMoveDelta);
            }

            currentBuildingView = null;
            currentBuildingInfo = null;
            SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
            BuildingBubbleMgr.buildingRoot.SetActive(true);
            Singleton<CityPatrolActorMgr>.instance.ClearOtherCityPatrolActor();

            // Marks the local buildings' footprints again, restoring what
            // ShowOtherPlayerCityBuilding cleared at its start.
            List<BaseBuildingModel> tmp_lBuildingModelList = Singleton<CityBuildModel>.instance.GetBuildingInfo();
            for (int tmp_nMainBuildingIndex = 0; tmp_nMainBuildingIndex < tmp_lBuildingModelList.Count; tmp_nMainBuildingIndex++)
            {
                SetPatrolTerrainData(tmp_lBuildingModelList[tmp_nMainBuildingIndex], true);
            }

            if (returnAction != null)
            {
                returnAction();
                returnAction = null;
            }
        }

        /// <summary>
        /// Converts the building's grid Position to world space through the map model that owns its
        /// MapId.
        /// </summary>
        private Vector3 MapPointToWorldPoint(BaseBuildingModel info)
        {
            BaseMapModel tmp_mMapInfo = Singleton<CityMapModel>.instance.GetMapInfoByMapId(info.MapId);
            return tmp_mMapInfo.MapPointToWorldPoint(info.Position);
        }

        private CityBuildingView CreateBuilding(BaseBuildingModel info, Vector3 position)
        {
            // Views come from the building cache of CityBuildMgr, and the callback initialises
            // each one with Init(0). The view and the model are added together here, which keeps
            // the two lists aligned.
            CityBuildingView tmp_sView = CityBuildMgr.instance.buildingCaheMgr.popItem(info, position, CreatetBuildingCallBack);
            buildingViewList.Add(tmp_sView);
            buildingInfoList.Add(info);
            return tmp_sView;
        }

        private void CreatetBuildingCallBack(BaseBuildingModel info, CityBuildingView _m_sCreateView)
        {
            _m_sCreateView.Init(0);
        }

        /// <summary>
        /// Clicking the collider of the building already selected closes the menu and deselects it,
        /// so a second click toggles it off. Clicking another visitor building selects it by
        /// matching collider instance ids and opens the menu with its model. A null object or a
        /// collider that matches no building closes the menu.
        /// </summary>
        public void OnClickBuilding(GameObject _go)
        {
            if (_go != null)
            {
                if (currentBuildingView != null && _go.GetInstanceID() == currentBuildingView.ColliderGo.GetInstanceID())
                {
                    SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
                    currentBuildingView = null;
                }
                else
                {
                    currentBuildingView = null;
                    for (int i = 0; i < buildingViewList.Count; i++)
                    {
                        if (_go.GetInstanceID() == buildingViewList[i].ColliderGo.GetInstanceID())
                        {
                            currentBuildingView = buildingViewList[i];
                            currentBuildingInfo = buildingInfoList[i];
                            break;
                        }
                    }
                    if (currentBuildingView == null)
                    {
                        SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
                    }
                    else
                    {
                        SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.openWnd(currentBuildingInfo, currentBuildingView);
                    }
                }
            }
            else
            {
                SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
            }
        }

        /// <summary>
        /// When the world map is not entered, the current camera origin is saved and the camera is
        /// moved to Vector3.zero, so the visited city opens at a fixed spot; Hide puts the saved
        /// origin back.
        /// </summary>
        public void SetOtherPlayerInfo(PlayerBaseInfo _info, System.Action _action = null)
        {
            otherPlayerInfo = _info;
            returnAction = _action;
            isCity = !Singleton<WorldMapMgr>.instance.isEnter;
            if (isCity)
            {
                originMoveDelta = Singleton<CityBuildCameraControl>.instance.getExtraOriginPosition();
                Singleton<CityBuildCameraControl>.instance.setPos(Vector3.zero);
            }
        }

        /// <summary>
        /// Writes a building's type into the patrol grid of its map, or writes 0 when _set is
        /// false. Position.x gives the first index and Position.z the second. Only interior cells
        /// are written: a 4x4 building at x 10, z 5 marks x 11..12 and z 6..7, and a building two
        /// cells or narrower on either axis writes nothing.
        /// </summary>
        private void SetPatrolTerrainData(BaseBuildingModel info, bool _set)
        {
            int[,] tmp_nTerrains = CityMapModel.instance.GetPatrolTerrainsById(info.MapId);
            // Maps without a patrol grid are skipped.
            if (tmp_nTerrains == null)
                return;
            for (int tmp_nXIndex = 0; tmp_nXIndex < info.RefData.SizeX; tmp_nXIndex++)
            {
                for (int tmp_nYIndex = 0; tmp_nYIndex < info.RefData.SizeY; tmp_nYIndex++)
                {
                    int tmp_nX = info.Position.x + tmp_nXIndex;
                    int tmp_nY = info.Position.z + tmp_nYIndex;
                    // The bounds check runs before the edge skip, so a footprint cell past the
                    // grid stops the whole call with an error even when it is an edge cell; cells
                    // already written stay as they are.
                    if (tmp_nX >= tmp_nTerrains.GetLength(0) || tmp_nY >= tmp_nTerrains.GetLength(1))
                    {
                        Debug.LogError("传入的格子位置不存在");
                        return;
                    }
                    if (tmp_nXIndex == 0
                        || tmp_nXIndex == info.RefData.SizeX - 1
                        || tmp_nYIndex == 0
                        || tmp_nYIndex == info.RefData.SizeY - 1)
                        continue;
                    if (_set)
                        tmp_nTerrains[tmp_nX, tmp_nY] = (sbyte)info.RefData.BuildingType;
                    else
                        tmp_nTerrains[tmp_nX, tmp_nY] = 0;
                }
            }
        }
    }
}
