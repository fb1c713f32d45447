/*
 * Runs the city-building layer of the game: it spawns a view for every stored building, tracks
 * which building is selected, and moves a building around the grid as it is dragged, placed or
 * swapped with another one. Map cells, models and views are kept in step through CityMapModel,
 * CityBuildModel and the view factory. Input handlers (click, long press, drag) and the
 * CITYBUILD_FIXBUILDING messages change the shared selection fields. ConfirmBuilding sends a
 * create or move request to the server. The reply comes back through UpdateBuildingPos or
 * AddBuildingInMap, which commits the cells and ends the edit. InitBuilding must run before any
 * handler, and Release undoes its registrations.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class CityBuildMgr
    {
        /// <summary>
        /// Result of the latest placement test for the selected building at its current cell.
        /// ConfirmBuilding reads it to decide whether to send a request or show a tip.
        /// </summary>
        private bool isCanSet;
        /// <summary>
        /// True while a brand-new building is being placed rather than an existing one moved. It
        /// switches which GUI window is used, and it makes clicks and long presses be ignored.
        /// </summary>
        private bool isCreate;
        /// <summary>
        /// Set once a create or move request has been sent and cleared by AddBuildingInMap or
        /// CancleBuilding. While set, clicks, long presses and drags are ignored so the selection
        /// cannot change before the server answers.
        /// </summary>
        private bool isControl;
        private CityBuildingState currentState;
        private BaseBuildingModel currentBuildingInfo;
        private BaseMapModel currentMapInfo;
        private CityBuildingView currentBuildingView;
        private DLMapPos currentMapPos;
        /// <summary>
        /// Cell where a new building first appeared. BuilidingIsMove compares it with
        /// currentMapPos.
        /// </summary>
        private DLMapPos createMapPos;
        private int initNum;
        private bool initOver;
        /// <summary>
        /// Building that is temporarily being slid into the dragged building's old spot during a
        /// swap, with its view below. Both are null when no swap is pending.
        /// </summary>
        private BaseBuildingModel _m_curExchangeBuildingInfo;
        private CityBuildingView _m_curExchangeBuildingView;
        /// <summary>
        /// When true, a newly created building must be dragged off its spawn cell before
        /// ConfirmBuilding will send the create request.
        /// </summary>
        public bool mustMove = false;
        /// <summary>
        /// Screen centre, captured once when the manager is constructed. It is used as the ray
        /// origin when checking a newly created building.
        /// </summary>
        public Vector2 viewPoint = new Vector2(Screen.width / 2f, Screen.height / 2f);
        System.Action<BaseBuildingModel, CityBuildingView> InitCallBack;
        System.Action InitBubbleCallBack;
        DLMapPos _m_lastPos = new DLMapPos();

        /// <summary>
        /// The static field is filled eagerly, and the getter also re-creates it if it is ever
        /// null, so callers always get an instance.
        /// </summary>
        public static CityBuildMgr instance
        {
            get
            {
                if(_g_instance == null)
                {
                    _g_instance = new CityBuildMgr();
                }
                return _g_instance;
            }
        }
        private static CityBuildMgr _g_instance = new CityBuildMgr();
        public CityBuildingCacheMgr buildingCaheMgr;
        public CityBuildingFactory buildingFactory;

        public CityBuildingView CurrentBuildingView
        {
            get { return currentBuildingView; }
        }
        public BaseBuildingModel CurrentBuildingInfo
        {
            get { return currentBuildingInfo; }
        }
        public CityBuildingState CurrentState
        {
            get { return currentState; }
        }
        public CityBuildMgr()
        {
            buildingFactory = new CityBuildingFactory();
            buildingCaheMgr = new CityBuildingCacheMgr();
        }

	    /// <summary>
	    /// Resets the load counter, then registers the two message handlers. Next it creates a view
	    /// for every stored building at its map position and marks the terrain cells each one
	    /// occupies. Each view reports back through _onCreateBuildingCallBack, and the last report
	    /// starts bubble setup.
	    /// </summary>
	    public void InitBuilding()
        {
            initNum = 0;
            initOver = false;

            SlgMsgSend.RegisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, _onCreateBuilding);
            SlgMsgSend.RegisterMsg(SlgMsgType.MOVE_CAMERABUILDING_CALLBACK, _onMoveBuilding);
            buildingCaheMgr.Init("BuildingView_Root");
            BuildingBubbleMgr.instance.Init();
            BuildingAreaTipMgr.instance.Init();

	        List<BaseBuildingModel> _infoList = CityBuildModel.instance.GetBuildingInfo();
            InitCallBack = null;
            InitBubbleCallBack = null;
            InitCallBack = _onCreateBuildingCallBack;
            InitBubbleCallBack = _onCreateBubbleCallBack;
	        for(int i = 0; i < _infoList.Count; i++)
	        {
	            BaseBuildingModel info = _infoList[i];

                Vector3 pos = MapPointToWorldPoint(info);
                CityBuildingView view = buildingFactory.CreateBuilding(info, pos, InitCallBack);
	            view.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_DEFULT_SORTING_ORDER);
                // isReset true keeps the building's stored MapId instead of overwriting it with
                // currentMapInfo, which is still unset during init.
                SetMapInfo(info, true);
                // Only movable buildings get an area-tip object, and the later ChangeAreaTips
                // calls are likewise limited to movable buildings.
                if(info.RefData.MoveAble)
                {
                    BuildingAreaTipMgr.instance.AddAreaTipsObj(info.BuildingUid, info.RefData.SizeX, info.RefData.SizeY, pos);
                }
	        }
            if(SLGBasicUIWnd<GUIWndMain,GUIMonoMain>.instance.isShow)
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshBuildingShopRedPoint();
            }
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(SLGGame.RefData.GeneralTable.Instance.BGMCity);

            //-------------------------巡城人-------------------------
            Singleton<CityPatrolActorMgr>.instance.Init();
        }

        /// <summary>
        /// Tears down what InitBuilding and the bubble callback set up, including the UPDATE
        /// handler that only _onCreateBubbleCallBack registered.
        /// </summary>
        public void Release()
	    {
            initOver = false;
            initNum = 0;
            buildingFactory.discard();
            mustMove = false;
            buildingCaheMgr.discard();
	        BuildingBubbleMgr.instance.Release();

            SlgMsgSend.UnregisterMsg(SlgMsgType.CITYBUILD_FIXBUILDING, _onCreateBuilding);
            SlgMsgSend.UnregisterMsg(SlgMsgType.MOVE_CAMERABUILDING_CALLBACK, _onMoveBuilding);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);

            BuildingAreaTipMgr.instance.clear();
            Singleton<CityPatrolActorMgr>.instance.discard();
        }
        private void _update(object _objs)
	    {
            UpdateBuildingPos();
        }

        /// <summary>
        /// Handles placement commands. Move is ignored because ConfirmBuilding itself posts Move,
        /// so it would otherwise loop back here. Create, Fix and Cancle drive the new-building
        /// flow.
        /// </summary>
        private void _onCreateBuilding(object _objs)
        {
            FixBuildingMsgModel msgModel = (FixBuildingMsgModel) _objs;
            if (msgModel.state == CityBuildingState.Move)
            {
                return;
            }

            currentState = msgModel.state;
	        if(currentState == CityBuildingState.Create)
	        {
	            int id = msgModel.id;
	            isCreate = true;
				SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu,CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();

                // The forced cancel drops whatever building was selected before, so the new one
                // becomes the only selection.
                CancleBuilding(true);

	            CreateBuilding(id);
	            // The main window stays hidden for the whole create flow and is shown again on
	            // Cancle or on confirm.
	            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd, false);
	        }
            else if(currentState == CityBuildingState.Fix)
            {
                // isConfirm true makes ConfirmBuilding send the request even in create mode, where
                // a plain confirm only reports the Move state.
                ConfirmBuilding(true);
            }
	        else if(currentState == CityBuildingState.Cancle)
	        {
                CancleBuilding(true);
	            isCreate = false;
	            currentState = CityBuildingState.None;
                ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd,true);
                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            }
        }

        /// <summary>
        /// The payload is a building uid (a long). The camera is centred on that building's view if
        /// the view exists.
        /// </summary>
        private void _onMoveBuilding(object _objs)
        {
            long buildingUId = (long)_objs;
            BaseBuildingModel buildingInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(buildingUId);
            var buildingView = buildingFactory.GetBuildingViewById(buildingInfo.ViewId);
            if(buildingView != null)
            {
                Singleton<CityBuildCameraControl>.instance.setViewWorld(buildingView.Trans.position);
            }
        }

        #region CityBuildMgr  init
        /// <summary>
        /// Runs once per created view. It stores the collider's instance id as the model's ViewId,
        /// which is the key later used to look the view up by clicked GameObject.
        /// </summary>
        private void _onCreateBuildingCallBack(BaseBuildingModel info, CityBuildingView cityView)
        {
	        info.ViewId = cityView.ColliderGo.GetInstanceID();

	        initNum++;
	        // With an empty list no view callback arrives during InitBuilding, so the bubble setup
	        // and UPDATE registration wait for a later callback. The initOver flag keeps later
	        // callbacks from creating a building from repeating it.
	        if(initNum >= CityBuildModel.instance.GetBuildingInfo().Count && !initOver)
            {
                initOver = true;
                if (InitBubbleCallBack != null)
                {
                    InitBubbleCallBack();
                }
            }
	        // The rest only applies to a building created in place mode. It adds its tip, tests
	        // the spawn cell with a ray from the screen centre and records that cell as both
	        // current and spawn cell.
	        if(isCreate == false)
	        {
	            return;
	        }

            BuildingAreaTipMgr.instance.AddAreaTipsObj(currentBuildingInfo.BuildingUid, currentBuildingInfo.RefData.SizeX, currentBuildingInfo.RefData.SizeY, cityView.Trans.position);
            isCanSet = ChangePlaneColorByPosition(cityView.Trans.position, viewPoint);
            BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, isCanSet, cityView.Trans.position);
            currentMapPos = createMapPos = WorldPointToMapPotint(cityView.Trans.position, currentMapInfo);
        }

        private void _onCreateBubbleCallBack()
        {
            BuildingBubbleMgr.instance.InitData();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }
        #endregion CityBuildMgr

        #region 建筑放置显示在世界坐标地图

        /// <summary>
        /// Writes the building into the terrain cells via CityMapModel and marks it IsInMap on
        /// success. With isReset false the MapId is first taken from currentMapInfo, which is how a
        /// confirmed move to another map is committed. A failed write leaves IsInMap as it was.
        /// </summary>
        private bool SetMapInfo(BaseBuildingModel info, bool isReset = false, DLMapPos? pos = null, bool isCheck = false)
        {
            if (!isReset && currentMapInfo != null)
                info.MapId = currentMapInfo.RefData.Id;
	        var isSuc = CityMapModel.instance.SetMapTerrainInfo(info, pos, isCheck);
            if(isSuc)
            {
                info.IsInMap = true;
            }

	        return isSuc;
        }

        private Vector3 MapPointToWorldPoint(BaseBuildingModel info)
        {
	        BaseMapModel _mapInfo = CityMapModel.instance.GetMapInfoByMapId(info.MapId);
            return _mapInfo.MapPointToWorldPoint(info.Position);
        }

        /// <summary>
        /// Falls back to a default DLMapPos when no map is known, so callers never get an exception
        /// here.
        /// </summary>
        private DLMapPos WorldPointToMapPotint(Vector3 worldPos, BaseMapModel info)
        {
	        if(info != null)
	            return info.WorldPointToMapPoint(worldPos);

	        return new DLMapPos();
        }

        #region 建筑选择 地块改变颜色
        //改变当前建筑的颜色,检测位置是否可以建造建筑
        private bool ChangePlaneColorByPosition(Vector3 worldPos, Vector2 mousePos)
        {
            // Despite the name, no colour is changed here. It finds the map under the screen point
            // by the hit collider's tag and tests whether the building fits at worldPos's cell on
            // that map. As a side effect currentMapInfo is updated, or set to null when the ray
            // misses the ground.
            bool _suc = false;
            RaycastHit hitInfo;
            bool isHit = CityBuildCameraControl.instance.isHitGround(mousePos, out hitInfo);

            _suc = false;
            if (isHit == true)
            {
                currentMapInfo = CityMapModel.instance.GetMapInfoByMapTag(hitInfo.collider.tag);
                if (currentMapInfo != null)
                {
                    DLMapPos pos = WorldPointToMapPotint(worldPos, currentMapInfo);
                    _suc = CityMapModel.instance.IsCanSetByPosition(currentBuildingInfo, currentMapInfo, new DLMapPos(pos));
                }
            }
            else
            {
                currentMapInfo = null;
            }

            return _suc;
        }
        #endregion 建筑选择 地块改变颜色
        #endregion 建筑放置显示在世界坐标地图

        #region  点击建筑，点击后开放建筑升级库
        //当前选中的建筑，点击后开放建筑升级库
        public void OnClickBuilding(GameObject _go, bool isMoveCamera = false)
        {
            // While an edit is in flight or a new building is being placed, clicks are ignored.
            if (isControl || isCreate)
                return;

            // A long press already selected the building. The click that follows it is swallowed
            // once and the flag is cleared.
            if (_m_bIsLongPressBuilding)
            {
                _m_bIsLongPressBuilding = false;
                return;
            }

            if (_go != null)
            {
                if (currentBuildingView != null)
                {
                    // Clicking the selected building again deselects it and returns. Clicking
                    // another building drops the current selection and falls through to select the
                    // new one.
                    if (_go.GetInstanceID() != currentBuildingView.ColliderGo.GetInstanceID())
                    {
                        CancleBuilding();
                    }
                    else
                    {
                        CancleBuilding();
                        return;
                    }
                }

                currentBuildingView = buildingFactory.GetBuildingViewById(_go.GetInstanceID());
                if (currentBuildingView == null)
                    return;
                currentBuildingInfo = CityBuildModel.instance.GetBuildingInfoByViewId(currentBuildingView.ColliderGo.GetInstanceID());

                // Buildings with AudioId 0 fall back to clip 20005.
                Singleton<PlayAudioMgr>.instance.playClip(currentBuildingInfo.RefData.AudioId == 0? 20005 : currentBuildingInfo.RefData.AudioId);
                // These three building types only open their own window. currentBuildingView is
                // cleared so they never stay selected for drag or menus.
                if (currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.RankingList ||currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.Checkpoint ||
                    currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.SignInReward)
                {
                    switch (currentBuildingInfo.RefData.BuildingType)
                    {
                        case SLGGame.RefData.EnumBuildingType.RankingList:
                            SLGBasicUIWnd<GUIWndLeaderBoard,GUIMonoLeaderBoard>.instance.showWnd();
                            break;
                        case SLGGame.RefData.EnumBuildingType.Checkpoint:
                            SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByReward();
                            break;
                        case SLGGame.RefData.EnumBuildingType.SignInReward:
                            SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.showWnd();
                            break;
                    }
                    currentBuildingView = null;
                }
                else
                {
                    if (isMoveCamera)
                    {
                        Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
                        Singleton<CityBuildCameraControl>.instance.MoveFocusToBuilding(_go.transform.position, 0.5f);
                    }

                    // The building's cells are cleared while it is selected. SetMapInfo puts them
                    // back in CancleBuilding or AddBuildingInMap.
                    CityMapModel.instance.ResetTerrainData(currentBuildingInfo);

                    ShowBuildingGui(true, currentBuildingView);

                    currentBuildingView.ShowScaleAnimtion();
                    currentBuildingView.StartColorGradient();

                    if (currentBuildingInfo.RefData.MoveAble)
                    {
                        BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, true, currentBuildingView.Trans.position);
                    }
                }
            }
        }

        bool _m_bIsLongPressBuilding = false;
        /// <summary>
        /// Selects a building on long press the same way a click does, without the toggle-off and
        /// camera move. For normal types it sets _m_bIsLongPressBuilding so the click that follows
        /// is ignored. Pressing the already selected building does nothing.
        /// </summary>
        public void OnContinuePressBuilding(GameObject _go)
        {
            if (isControl || isCreate || _go == null)
            {
                return;
            }

            if (currentBuildingView != null)
            {
                if (_go.GetInstanceID() != currentBuildingView.ColliderGo.GetInstanceID())
                {
                    CancleBuilding();
                }
                else
                {
                    return;
                }
            }

            currentBuildingView = buildingFactory.GetBuildingViewById(_go.GetInstanceID());
            if (currentBuildingView == null)
                return;
            currentBuildingInfo = CityBuildModel.instance.GetBuildingInfoByViewId(currentBuildingView.ColliderGo.GetInstanceID());

            if (currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.RankingList || currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.Checkpoint ||
                    currentBuildingInfo.RefData.BuildingType == SLGGame.RefData.EnumBuildingType.SignInReward)
            {
                switch (currentBuildingInfo.RefData.BuildingType)
                {
                    case SLGGame.RefData.EnumBuildingType.RankingList:
                        SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance.showWnd();
                        break;
                    case SLGGame.RefData.EnumBuildingType.Checkpoint:
                        SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByReward();
                        break;
                    case SLGGame.RefData.EnumBuildingType.SignInReward:
                        SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>.instance.showWnd();
                        break;
                }
            }
            else
            {

                CityMapModel.instance.ResetTerrainData(currentBuildingInfo);

                ShowBuildingGui(true, currentBuildingView);

                currentBuildingView.ShowScaleAnimtion();
                currentBuildingView.StartColorGradient();

                if (currentBuildingInfo.RefData.MoveAble)
                {
                    BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, true, currentBuildingView.Trans.position);
                }
                // Not set for the three window-only types, so their next click is handled
                // normally.
                _m_bIsLongPressBuilding = true;
            }
        }
        #endregion 点击建筑，点击后开放建筑升级库

        #region  拖动建筑（拖动开始 拖动中 适配方式（适配后要改变位置） 放开启用新位置）
        private DLMapPos _m_vDragBuildingDeviation;
        private Vector3 _m_vDragBuildingDeviationPos;
        //拖动当前的建筑视图
        public void DragBuildingBegin(Vector2 mousePos)
        {
            if (currentBuildingView == null)
                return;

            if (!currentBuildingInfo.RefData.MoveAble)
            {
                return;
            }

            RaycastHit hitInfo;
            bool isHit = CityBuildCameraControl.instance.isHitGround(mousePos, out hitInfo);

            // On a miss, or on ground with no known map, the offsets keep their earlier values.
            if (isHit == true)
            {
                currentMapInfo = CityMapModel.instance.GetMapInfoByMapTag(hitInfo.collider.tag);
                if (currentMapInfo != null)
                {
                    DLMapPos mousePosMapPoint = currentMapInfo.WorldPointToMapPoint(hitInfo.point);
                    DLMapPos currentBuildingPosMapPoint = currentMapInfo.WorldPointToMapPoint(currentBuildingView.Trans.position);
                    _m_vDragBuildingDeviation = currentBuildingPosMapPoint - mousePosMapPoint;

                    _m_vDragBuildingDeviationPos = currentBuildingView.Trans.position - hitInfo.point;
                }
            }

            BuildingAreaTipMgr.instance.OnBeginDrawBuilding(currentBuildingInfo.BuildingUid);
            // Lifting the building frees its cells, so the placement tests during the drag do not
            // collide with its own footprint.
            CityMapModel.instance.ResetTerrainData(currentBuildingInfo);
            currentBuildingView.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_OVER_LAYER_SORTING_ORDER);
            currentBuildingView.StartFloating();
            // In create mode the create window stays open. Otherwise the function menu is hidden
            // while dragging.
            HideBuildingGui(!isCreate);
            BuildingBubbleMgr.instance.HideBubble();

            if(_m_bIsLongPressBuilding)
            {
                _m_bIsLongPressBuilding = false;
            }
        }

        private int oldDLPosX = 0;
        private int oldDLPoxZ = 0;
        private long audioObjId = 0;
        /// <summary>
        /// Moves the selected building to the pointer's cell plus the grab offset and re-tests
        /// placement. When the spot is blocked by another building that can swap places, that
        /// building is slid to the dragged one's committed position. Off any map, the view follows
        /// the pointer freely and the tips show blocked.
        /// </summary>
        public void DragBuilding(GameObject _go, Vector2 mousePos)
        {
            if (isControl)
                return;

            if (currentBuildingInfo == null || !currentBuildingInfo.RefData.MoveAble)
            {
                return;
            }

            RaycastHit hitInfo;
            bool isHit = CityBuildCameraControl.instance.isHitGround(mousePos, out hitInfo);

            if (isHit == true)
                currentMapInfo = CityMapModel.instance.GetMapInfoByMapTag(hitInfo.collider.tag);
            if (currentMapInfo != null)
            {
                currentMapPos = currentMapInfo.WorldPointToMapPoint(hitInfo.point);
                currentMapPos = currentMapPos + _m_vDragBuildingDeviation;

                // Work only happens when the snapped cell changes. Repeated pointer events inside
                // one cell return here.
                if (_m_lastPos.Equals(currentMapPos))
                    return;
                else
                    _m_lastPos.set(currentMapPos);

                Vector3 currentMapPoint = currentMapInfo.MapPointToWorldPoint(currentMapPos);
                currentBuildingView.SetPosition(currentMapPoint);
                if(oldDLPosX != currentMapPos.x || oldDLPoxZ != currentMapPos.z)
                {
                    // The move sound is started again only once the previous one has finished, so
                    // fast drags do not stack clips.
                    if(!Singleton<PlayAudioMgr>.instance.IsAudioPlaying(audioObjId))
                    {
                        audioObjId = Singleton<PlayAudioMgr>.instance.playOneShotClip(20050);
                    }
                }
                
                oldDLPosX = currentMapPos.x;
                oldDLPoxZ = currentMapPos.z;

                // A pending swap partner whose layout no longer allows the swap is sent back
                // before anything else is tested.
                if (_m_curExchangeBuildingInfo != null && !IsCanExchange(_m_curExchangeBuildingInfo, currentBuildingInfo,currentMapInfo))
                {
                    CancleExchangeBuilding();
                }

                isCanSet = CityMapModel.instance.IsCanSetByPosition(currentBuildingInfo, currentMapInfo, currentMapPos);
                // A swap is only tried for a building that already has a committed spot, because
                // that spot is where the partner moves to.
                if(isCanSet == false && currentBuildingInfo.IsInMap)
                {
                    // Probes the cell under the footprint centre, using integer division. Example:
                    // cell (5,7) with size 4x2 probes (7,8), and a size of 3 adds only 1.
                    DLMapPos tempEndPos=new DLMapPos(currentMapPos.x+currentBuildingInfo.RefData.SizeX/2,
                        currentMapPos.z+currentBuildingInfo.RefData.SizeY/2);
                    if (tempEndPos.x >= currentMapInfo.BuildingTerrains.GetLength(0) ||
                        tempEndPos.z >= currentMapInfo.BuildingTerrains.GetLength(1) ||
                        tempEndPos.x < 0 || tempEndPos.z < 0)
                    {
                        BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, false, currentBuildingView.Trans.position);
                        return;
                    }
                    var _uid = currentMapInfo.BuildingTerrains[tempEndPos.x,tempEndPos.z];
                    // A non-zero value in BuildingTerrains is taken as the uid of the building
                    // occupying that cell.
                    if ( _uid!= 0)
                    {
                        _m_curExchangeBuildingInfo = CityBuildModel.instance.GetBuildingInfoByUId(_uid);
                        if (_m_curExchangeBuildingInfo != null)
                        {
                            _m_curExchangeBuildingView = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(_m_curExchangeBuildingInfo.ViewId);

                            if (IsCanExchange(_m_curExchangeBuildingInfo, currentBuildingInfo,currentMapInfo) && !_m_curExchangeBuildingView.IsExchange)
                            {
                                BaseMapModel _exchangeMap = CityMapModel.instance.GetMapInfoByMapId(currentBuildingInfo.MapId);
                                Vector3 beginPos = _exchangeMap.MapPointToWorldPoint(currentBuildingInfo.Position);
                                _m_curExchangeBuildingView.ChangePosWithAnim(beginPos);
                                // The partner's cells are cleared so the re-test below can see the
                                // target spot as free.
                                CityMapModel.instance.ResetTerrainData(_m_curExchangeBuildingInfo);

                                BuildingAreaTipMgr.instance.SetAreaTipsPos(_m_curExchangeBuildingInfo.BuildingUid, beginPos);
                            }
                        }
                    }
                }

                // Re-tested because the swap step may have freed the target cells.
                isCanSet = CityMapModel.instance.IsCanSetByPosition(currentBuildingInfo, currentMapInfo, currentMapPos);
                BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, isCanSet, currentBuildingView.Trans.position);
            }
            else
            {
                currentBuildingView.SetPosition(hitInfo.point + _m_vDragBuildingDeviationPos);
                BuildingAreaTipMgr.instance.ChangeAreaTips(currentBuildingInfo.BuildingUid, false, currentBuildingView.Trans.position);
            }
        }
        #region 建筑位置交换

        /// <summary>
        /// _info1 is the swap partner and _info2 the dragged building. Both placements must fit:
        /// the partner at _info2's committed cell, and _info2 at its view's current cell with the
        /// partner lifted. The footprints must also nest, either one inside the other. Example: the
        /// partner is 3x3 at (10,10) and the dragged one 2x2 at (11,11). Then 13&gt;=13 and
        /// 10&lt;=11 on both axes, so the result is true.
        /// </summary>
        private bool IsCanExchange(BaseBuildingModel _info1,BaseBuildingModel _info2, BaseMapModel _map)
        {
            CityBuildingView _view1 = buildingFactory.GetBuildingViewById(_info1.ViewId);
            CityBuildingView _view2 = buildingFactory.GetBuildingViewById(_info2.ViewId);

            DLMapPos _info2Pos = _info2.Position;
            DLMapPos _info1Pos = _info1.Position;
            DLMapPos _view2MapPos= _map.WorldPointToMapPoint(_view2.Trans.position);

            BaseMapModel _exchangeMap = CityMapModel.instance.GetMapInfoByMapId(_info2.MapId);
            bool _res = CityMapModel.instance.IsCanSetByPosition(_info1, _exchangeMap, _info2Pos);
            if (!_res)
                return _res;

            // The partner's cells are lifted only for the test and written back right after,
            // unless it is already mid-swap, when they are left alone.
            if (!_view1.IsExchange)
                CityMapModel.instance.ResetTerrainData(_info1);

            _res = CityMapModel.instance.IsCanSetByPosition(_info2, _map, _view2MapPos);

            if (!_view1.IsExchange)
                SetMapInfo(_info1, true);

            if (!_res)
                return _res;

            if(_info1.RefData.SizeX>=_info2.RefData.SizeX&&_info1.RefData.SizeY>=_info2.RefData.SizeY)
            {
                if((_info1.RefData.SizeX+_info1Pos.x)>=(_info2.RefData.SizeX+_view2MapPos.x)&&_info1Pos.x<=_view2MapPos.x)
                {
                    if((_info1.RefData.SizeY+_info1Pos.z)>=(_info2.RefData.SizeY+_view2MapPos.z)&&_info1Pos.z<=_view2MapPos.z)
                    {
                        return true;
                    }
                }
            }
            if (_info1.RefData.SizeX <= _info2.RefData.SizeX && _info1.RefData.SizeY <= _info2.RefData.SizeY)
            {
                if ((_info1.RefData.SizeX + _info1Pos.x) <= (_info2.RefData.SizeX + _view2MapPos.x) && _info1Pos.x >= _view2MapPos.x)
                {
                    if ((_info1.RefData.SizeY + _info1Pos.z) <= (_info2.RefData.SizeY + _view2MapPos.z) && _info1Pos.z >= _view2MapPos.z)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Stops the partner's slide, snaps its view and tip back to its model position, rewrites
        /// its cells and clears the swap state. Nothing happens when no swap is pending.
        /// </summary>
        private void CancleExchangeBuilding()
        {
            if(_m_curExchangeBuildingInfo != null)
            {
                _m_curExchangeBuildingView.StopChangePosWithAnim();
                Vector3 _pos = MapPointToWorldPoint(_m_curExchangeBuildingInfo);
                _m_curExchangeBuildingView.SetPosition(_pos);

                BuildingAreaTipMgr.instance.SetAreaTipsPos(_m_curExchangeBuildingInfo.BuildingUid, _pos);

                SetMapInfo(_m_curExchangeBuildingInfo, true);
                _m_curExchangeBuildingView.IsExchange = false;
                _m_curExchangeBuildingView = null;
                _m_curExchangeBuildingInfo = null;
            }
            
        }

        #endregion

        #endregion  拖动建筑（拖动开始 拖动中 适配方式（适配后要改变位置） 放开启用新位置）

        #region  创建一个新的建筑视图

        //创建一个新的建筑视图
        private void CreateBuilding(int id)
        {
            isCanSet = true;
            InitCallBack = null;
			InitCallBack = _onCreateBuildingCallBack;
			currentBuildingInfo = CityBuildModel.instance.CreateBuildingData(id);
            currentBuildingView = buildingFactory.CreateBuilding(currentBuildingInfo, InitCallBack);
            currentBuildingView.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_OVER_LAYER_SORTING_ORDER);
            currentBuildingView.StartColorGradient();

            ShowBuildingGui(false, currentBuildingView);
            Singleton<CityBuildCameraControl>.instance.setViewWorld(currentBuildingView.Trans.position);
        }

        //确认放置当前的建筑
        public void ConfirmBuilding(bool isConfirm = false)
        {
            if (currentBuildingInfo == null)
                return;
            BuildingAreaTipMgr.instance.OnEndDrawBuilding(currentBuildingInfo.BuildingUid);
            currentBuildingView.StopFloating();

            // Example: a plain confirm while creating gives isBuilding false, so nothing is sent.
            // If the spot is valid, only the Move message is posted below.
            bool isBuilding = isCreate == false ? isCanSet : isConfirm;
            if (isBuilding)
            {
                if (isCanSet && currentMapInfo != null)
                {
                    // With mustMove set, a new building still on its spawn cell is refused with a
                    // tip and no request is sent.
                    if(isCreate == true && mustMove == true && !BuilidingIsMove())
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MoveBuilding"));
                    }
                    else
                    {
                        isControl = true;
                        if (isCreate == true)
                        {
                            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd, true);
                            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_001_CreateBuilding(currentBuildingInfo.RefData.Id, currentMapPos, currentMapInfo.RefData.Id));
                        }
                        else
                        {
                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_MoveBuilding(currentBuildingInfo.BuildingUid, currentMapPos, currentMapInfo.RefData.Id));
                        }
                        Singleton<PlayAudioMgr>.instance.playClip(20006);
                        ShowBuildingGui(isCanSet, currentBuildingView);
                    }
                }
            }
            if (!isCanSet)
            {
                Singleton<PlayAudioMgr>.instance.playClip(20007);
                // The tip text depends on whether the hovered map is unlocked. No map also counts
                // as not unlocked.
                if(currentMapInfo != null && currentMapInfo.UnLockState == CityMapUnlockState.Unlock)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("GUIDE_TISHI2"));
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("IslandUnlock"));
                }
            }
            else
            {
                if (isCreate && !isConfirm)
                {
                    FixBuildingMsgModel msgModel = new FixBuildingMsgModel(CityBuildingState.Move);
                    SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgModel);
                }
            }
        }

        //检测当前建筑是否移动过位置
        public bool BuilidingIsMove()
        {
            if(currentBuildingInfo == null)
            {
                return false;
            }
            if(createMapPos != currentMapPos)
            {
                return true;
            }
            return false;
        }

        //把当前的建筑添加到地图的视图中
        public void AddBuildingInMap(long buildingId = 0)
        {
            isControl = false;

            SetMapInfo(currentBuildingInfo, false, currentMapPos);

            currentBuildingView.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_DEFULT_SORTING_ORDER);

            if (isCreate == true)
            {
                BuildingAreaTipMgr.instance.ChangeBuildingUID(currentBuildingInfo.BuildingUid, buildingId);
                currentBuildingInfo.BuildingUid = buildingId;
                CityBuildModel.instance.AddBuildingInMap(currentBuildingInfo);

                currentBuildingView.StopColorGradient();
                currentBuildingView = null;
                currentBuildingInfo = null;
                BuildingAreaTipMgr.instance.SetAllAcitve(false);

                FixBuildingMsgModel msgModel = new FixBuildingMsgModel(CityBuildingState.FixOk);
                SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgModel);
            }
            else
            {
                currentBuildingView.StartColorGradient();
            }

            currentState = CityBuildingState.None;
            // Evaluated before isCreate is cleared, so the window that is hidden is the create
            // window only in create mode.
            HideBuildingGui(isCreate);
            isCreate = false;
        }

        #endregion

        /// <summary>
        /// Frees the building's cells, then removes its view, model and tip, all keyed by the same
        /// uid lookup.
        /// </summary>
        public void RemoveBuild(long buildingId)
        {
            BaseBuildingModel _info = CityBuildModel.instance.GetBuildingInfoByUId(buildingId);

            CityMapModel.instance.ResetTerrainData(_info);
            buildingFactory.RemoveBuilding(_info.ViewId);
            CityBuildModel.instance.RemoveBuildingInMap(_info.BuildingUid);
            BuildingAreaTipMgr.instance.RemoveTipsObj(buildingId);
        }

        /// <summary>
        /// Applies a position sent by the server. It handles three cases: the swap partner, the
        /// building being placed, and any other building, whose MapId is taken from the server.
        /// </summary>
        public void UpdateBuildingPos(long _buildingId, int _areanId, int _x, int _z)
        {
            DLMapPos _pos = new DLMapPos(_x, _z);
            if (_m_curExchangeBuildingInfo != null && _m_curExchangeBuildingInfo.BuildingUid == _buildingId)
            {
                _m_curExchangeBuildingInfo.MapId = _areanId;
                _m_curExchangeBuildingView.StopChangePosWithAnim();

                SetMapInfo(_m_curExchangeBuildingInfo, true, _pos);
                Vector3 _finalExchangePoint = MapPointToWorldPoint(_m_curExchangeBuildingInfo);
                _m_curExchangeBuildingView.SetPosition(_finalExchangePoint);
                BuildingAreaTipMgr.instance.SetAreaTipsPos(_m_curExchangeBuildingInfo.BuildingUid, _finalExchangePoint);

                _m_curExchangeBuildingView.IsExchange = false;
                _m_curExchangeBuildingView = null;
                _m_curExchangeBuildingInfo = null;
            }
            else if (currentBuildingInfo != null && currentBuildingInfo.BuildingUid == _buildingId)
            {
                AddBuildingInMap();
            }
            else
            {
                BaseBuildingModel _info = CityBuildModel.instance.GetBuildingInfoByUId(_buildingId);
                _info.MapId = _areanId;
                SetMapInfo(_info, true, _pos);
            }
        }
        //重置视图
        public void CancleBuilding(bool isCancel = false)
        {
            if (isCreate == false || isCancel == true)
            {
                if (currentBuildingInfo != null && currentBuildingView != null)
                {
                    if (!currentBuildingInfo.IsInMap)
                    {
                        if (currentBuildingView != null)
                        {
                            currentBuildingView.Discard();
                            BuildingAreaTipMgr.instance.RemoveTipsObj(currentBuildingInfo.BuildingUid);
                        }
                    }
                    else
                    {
                        if (currentBuildingView != null)
                        {
                            Vector3 pos = MapPointToWorldPoint(currentBuildingInfo);
                            currentBuildingView.SetPosition(new Vector3(pos.x, pos.y, pos.z));
                            if (currentBuildingInfo.RefData.MoveAble)
                            {
                                BuildingAreaTipMgr.instance.SetAreaTipsPos(currentBuildingInfo.BuildingUid, pos);
                            }
                        }
                        
                        SetMapInfo(currentBuildingInfo, true);
                    }
                    isControl = false;
                    currentBuildingView.SetSortingOrder(WCGResCommon.SLG_CITY_BUILD_DEFULT_SORTING_ORDER);
                    currentBuildingView.StopColorGradient();
                    currentBuildingView = null;
                    currentBuildingInfo = null;
                    currentMapInfo = null;
                    BuildingAreaTipMgr.instance.SetAllAcitve(false);
                    HideBuildingGui(true);

                    BuildingBubbleMgr.instance.ShowBubble();
                }
            }

            CancleExchangeBuilding();
        }

        #region View交互界面更新

        /// <summary>
        /// Per-frame refresh driven by the UPDATE message. Skipped while a world map menu is open.
        /// Only the window for the current mode (create or function menu) and the bubbles are
        /// updated.
        /// </summary>
        private void UpdateBuildingPos()
        {
            if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.worldMapMenuType != WorldMapMenuType.None)
            {
                return;
            }
            if (isCreate)
            {
                SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>.instance.update();
            }
            else
            {
                SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.update();
            }

            BuildingBubbleMgr.instance.UpdateBubblePosAndScale();
        }

        /// <summary>
        /// In create mode the create window always opens. Otherwise the function menu only opens
        /// when _isCanSet is true. Bubbles are shown in both cases.
        /// </summary>
        private void ShowBuildingGui(bool _isCanSet, CityBuildingView view)
        {
            if (isCreate)
            {
                SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>.instance.openWnd(view);
            }
            else if (_isCanSet)
            {
                SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.openWnd(this.currentBuildingInfo, view);
            }

            BuildingBubbleMgr.instance.ShowBubble();
        }

        private void HideBuildingGui(bool _isHide = true)
        {
            if(_isHide)
            {
                if (isCreate)
                {
                    SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>.instance.hideWnd();
                }
                else
                {
                    SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
                }
            }
        }
        #endregion

        #region buildingmgr 操作

        public void SetAllBuildingActive(bool _active)
        {
            buildingFactory.SetAllBuildingActive(_active);
        }

        /// <summary>
        /// Finds a building by type through the model and returns its view, or null when no
        /// building of that type exists.
        /// </summary>
        public CityBuildingView GetCityBuildingView(SLGGame.RefData.EnumBuildingType _type)
        {
            BaseBuildingModel info = CityBuildModel.instance.GetBuildingInfoByBuildingType(_type);
            if(info != null)
            {
                return buildingFactory.GetBuildingViewById(info.ViewId);
            }
            return null;
        }
        #endregion
    }
}
