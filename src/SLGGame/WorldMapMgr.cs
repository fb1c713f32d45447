/*
 * Keeps the world-map view state and handles the payloads that report city moves, world-city and
 * grid changes, camera completion, reconnection and the per-second tick. Each handler takes its
 * payload as an object and casts it to a concrete message type, or unboxes it to an int. A payload
 * of the wrong type throws. The city handlers look up WorldMapCityMgr data and refresh only the
 * point and grid views already held in worldCityPointInfoDic and worldCityGridPrefDic, keyed by
 * map coordinate. City moves, reconnects and an expired monster timer all reload world cities
 * through SendLoadWorldCity(-1, null, true).
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        /// <summary>
        /// Countdown driven by OnUpdateTimerInSecond, which decrements it only while the map is
        /// shown.
        /// </summary>
        private int monsterRefreshTime;
        public int MonsterRefreshTime { get { return this.monsterRefreshTime; } }

        private Camera camera;
        public Vector2 lastCenterCoordinate = Vector2.zero;
        /// <summary>
        /// An x of float.MinValue makes this start different from any real world position.
        /// </summary>
        private Vector3 lastCenterPos = new Vector3(float.MinValue, 0f, 0f);
        private float width;
        private float height;
        private Vector2 canvasResolution;
        public bool isInit;
        public bool isEnter;
        private bool isDoneMoveCamera;
        private bool isShowMoveBg;
        public Action afterMoveCamera;
        private bool isReEnter;
        private bool isShow;
        public GroundMapObjectRef myCity;
        private Vector2 myCityPos = Vector2.zero;
        private Vector2 lastClickPoint = Vector2.zero;
        /// <summary>
        /// Added on both axes to half the canvas reference resolution in the constructor, which
        /// widens the area it describes by 200 units each way.
        /// </summary>
        private Vector2 resDeltaEx = Vector2.one * 200f;
        public bool showCloud;
        private List<Vector2> fourPoint;
        /// <summary>
        /// These Vector2-keyed maps are built with vector2Comparer, so that comparer decides key
        /// equality, not the default Vector2 equality.
        /// </summary>
        private Dictionary<Vector2, byte> dangerAreaDic = new Dictionary<Vector2, byte>(vector2Comparer);
        private Dictionary<Vector2, GroundMapRefObj> mapObjsRef = new Dictionary<Vector2, GroundMapRefObj>(vector2Comparer);
        private Dictionary<int, GroundMapObjectRef> refObjDic;
        private Dictionary<int, int> resIDToObjID;
        private Dictionary<Vector2, Vector2> belongAreaDic = new Dictionary<Vector2, Vector2>(vector2Comparer);
        private Dictionary<Vector2, short> mapDec = new Dictionary<Vector2, short>(vector2Comparer);
        private Dictionary<Vector2, Vector2> mobGoDic = new Dictionary<Vector2, Vector2>(vector2Comparer);
        private List<Vector2> showWorldCityList = new List<Vector2>();
        private float derX;
        private float derY;
        private int lastIndex = -1;
        private SOGrandMap[] grandMaps = new SOGrandMap[9];
        private Dictionary<int, int> grandIndexDic = new Dictionary<int, int>();
        private PrefabIndex prefabIndex = new PrefabIndex();
        public bool isOp;
        public int canMove;
        public bool moveCamera;
        public Vector2 enterCoorinate = new Vector2(-1f, -1f);
        private bool enterContainOp;
        private bool enterMoveDelta = true;
        private WorldMapMenuType worldMapMenuType;
        private Vector2 lastOpCoordinate = Vector2.zero;
        private Vector2 opPosition = Vector2.zero;
        public bool isMoving;
        private Vector2 lastRefreshCoordinate;
        private int refreshLimit = 5;
        private bool needRefresh;
        public bool ViewMarching;
        public Action enterCallback;
        public Action protoReturnAction;
        /// <summary>
        /// Holds the effect played at each relocation point. It uses default Vector3 key equality,
        /// unlike the Vector2 maps built with vector2Comparer.
        /// </summary>
        private Dictionary<Vector3, ManekiObj> moveCityDic = new Dictionary<Vector3, ManekiObj>();
        private bool isMoveCity;
        private bool isLoadingData;
        private Vector2 targetCoordinate;
        private List<Vector2> unusePointList = new List<Vector2>();
        private Vector2 clickPos;
        private bool isCertainType;
        private Dictionary<Vector2, WorldMapMenuResType> lastShowDic = new Dictionary<Vector2, WorldMapMenuResType>(vector2Comparer);
        private Dictionary<Vector2, WorldMapMenuResType> curShowDic = new Dictionary<Vector2, WorldMapMenuResType>(vector2Comparer);
        private List<Vector2> vecList = new List<Vector2>();
        private bool refreshTopObjVersion = true;
        private bool isShowOp;
        private Vector2 lastTipCoordinate = new Vector2(-1f, -1f);
        private long otherPlayerId;
        private Action _m_RequestMarchCallBack;
        private Action _m_MarchAccelerateCallBack;
        private Action GetGarrisonListCallBack;
        private List<GC2GS.GC2GS_GarrisonUserInfo> myGarrisonList;
        private int otherPlayerGarrisonCount;
        private Action<int> TeamRepatriatedResCallBack;
        private Action _m_GarrisonWallCallBack;
        private Action _m_WithdrawGarrisonWallCallBack;
        private Action<PlayerBaseInfo> _m_GetOtherBaseInfoCallBack;
        private Action<long> _m_TaskMonsterCallBack;
        private bool _m_LoadWorldCityRefreshMarch;
        private Action _m_LoadedWorldMap;
        public Vector2 moveCityPosition = Vector2.one * -1f;

        public Vector2 LastOpCoordinate { get { return this.lastOpCoordinate; } }

        public WorldMapMgr()
        {
            this.camera = WCGCameraController.instance.controlCamera;
            // Multiplying by 1f forces float division, giving world units per data cell; a width
            // of 1200 over 600 data cells gives 2.
            this.derX = DmConstant.MapWidth * 1f / DmConstant.MapDataNum;
            this.derY = DmConstant.MapHeight * 1f / DmConstant.MapDataNum;
            // The result is half the reference resolution plus the 200-unit margin; a 1920x1080
            // reference gives (1160, 740).
            this.canvasResolution = Singleton<WCGGame>.instance.mainCamera.fullCanvas.GetComponent<UnityEngine.UI.CanvasScaler>().referenceResolution / 2 + this.resDeltaEx;
            // The view starts centred on the player's own position.
            this.lastCenterCoordinate = Singleton<CharacterMgr>.instance.Pos;
        }

        /// <summary>
        /// Runs the local-player steps only when the payload's userID is this player; the effect
        /// and the reload at the end run for every mover.
        /// </summary>
        private void RefreshCityPos(object _objs)
        {
            SlgMsgMoveCity moveCity = (SlgMsgMoveCity)_objs;
            if (moveCity.userID == Singleton<CharacterMgr>.instance.PlayerId)
            {
                // Simulated first monster and resource markers are removed before recentring, then
                // RefreshSimulate rebuilds them at the new position.
                if (Singleton<CharacterMgr>.instance.isFirstMonster)
                {
                    this.ClearTopObj(Singleton<WorldMapResource>.instance.simulateMonsterVec);
                }
                if (Singleton<CharacterMgr>.instance.isFirstResource)
                {
                    this.ClearTopObj(Singleton<WorldMapResource>.instance.simulateResourceVec);
                }
                Vector2 playCoord = Singleton<CharacterMgr>.instance.Pos;
                this.myCityPos = this.GetArrayToScreenCoordinates(playCoord);

                // isMoveCity is true only for the duration of this GoToCoordinate call, so only
                // code reached from that call sees it set.
                this.isMoveCity = true;
                this.GoToCoordinate(playCoord, false, true, false, 1);
                this.isMoveCity = false;

                Singleton<WorldMapResource>.instance.RefreshSimulate();
            }

            // Reserves the entry before the effect loads; the load callback below overwrites it
            // with the effect object.
            this.moveCityDic[moveCity.moveVec] = null;
            Vector2 tempPos;
            // The effect plays only when the moved point projects inside the full-canvas
            // rectangle; tempPos is that point in canvas-local space and is used to place the
            // effect.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform as RectTransform, camera.WorldToScreenPoint(this.GetArrayToScreenCoordinates(moveCity.moveVec)), Singleton<WCGGame>.instance.mainCamera.uiCamera, out tempPos))
            {
                Singleton<ManekiMgr>.instance.PlaySfxByMS(this.GetArrayToScreenCoordinates(moveCity.moveVec), 6000, 1059, (obj) =>
                {
                    // The scale is 1.08 times 100, so 108.
                    obj.setScale(1.08f * 100);
                    if (obj.sfxMono != null)
                    {
                        WCGCommon.AddMissingComponent<UnityEngine.RectTransform>(obj.sfxMono.gameObject);
                        GarvaFen.ALUGUICommon.setUIPos(obj.sfxMono.gameObject, tempPos);
                    }
                    this.moveCityDic[moveCity.moveVec] = obj;
                }, GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP, Singleton<WCGGame>.instance.mainCamera.getLayerTransform(GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP).gameObject, 0, 2, 1.5f, () =>
                {
                    if (this.moveCityDic.ContainsKey(moveCity.moveVec))
                    {
                        this.moveCityDic[moveCity.moveVec].showSfx = false;
                    }
                    if (isEnter)
                    {
                        this.SetTopObj(moveCity.moveVec, -1);
                    }
                });
            }

            // The reload runs whether or not the move belonged to this player.
            this.SendLoadWorldCity(-1, null, true);
        }
        /// <summary>
        /// The payload is a boxed int city id; ids missing from WorldCityDic are ignored.
        /// </summary>
        private void UpdateWorldCityInfo(object _params)
        {
            int index = (int)_params;
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(index))
            {
                WorldCityInfo city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[index];

                Vector2 tempCoor = new Vector2(city.refData.PosX, city.refData.PosY);
                if (this.worldCityPointInfoDic.ContainsKey(tempCoor))
                {
                    this.worldCityPointInfoDic[tempCoor].SetPointInfo(city, false);
                }
                // A city covers an Occupy by Occupy square that grows toward lower x and higher y
                // from its anchor. Grid ids are 1-based in row-major order (i * Occupy + j + 1).
                // With Occupy 3, i=1 and j=2 map to anchor + (-1, 2) and grid id 6. Only cells
                // with a cached grid view are refreshed.
                for (int i = 0; i < city.refData.Occupy; i++)
                {
                    for (int j = 0; j < city.refData.Occupy; j++)
                    {
                        Vector2 pos = tempCoor + new Vector2(0 - i, j);
                        if (this.worldCityGridPrefDic.ContainsKey(pos))
                        {
                            this.worldCityGridPrefDic[pos].RefreshGridInfo(city, i * city.refData.Occupy + j + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes a single grid cell; GridIDToVector turns the city-relative gridId into the map
        /// coordinate used as the cache key.
        /// </summary>
        private void UpdateGridInfo(object _params)
        {
            SlgMsgGrid grid = (SlgMsgGrid)_params;
            int cityId = grid.cityId;
            int gridId = grid.gridId;
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(cityId))
            {
                WorldCityInfo city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityId];

                Vector2 pos = Singleton<WorldMapCityMgr>.instance.GridIDToVector(city, gridId);
                if (this.worldCityGridPrefDic.ContainsKey(pos))
                {
                    this.worldCityGridPrefDic[pos].RefreshGridInfo(city, gridId);
                }
            }
        }
        /// <summary>
        /// Touches only the city's point view, not its grid cells.
        /// </summary>
        private void UpdateCityDurable(object _params)
        {
            int cityId = (int)_params;
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(cityId))
            {
                WorldCityInfo city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityId];

                Vector2 tempCoor = new Vector2(city.refData.PosX, city.refData.PosY);
                if (this.worldCityPointInfoDic.ContainsKey(tempCoor))
                {
                    this.worldCityPointInfoDic[tempCoor].RefreshWallDurable(city);
                }
            }
        }
        /// <summary>
        /// This payload arrives wrapped in SlgMsgInt rather than as a boxed int; both the point
        /// view and every cached cell of the city's square are refreshed.
        /// </summary>
        private void UpdateWorldCityState(object _params)
        {
            SlgMsgInt hit = (SlgMsgInt)_params;
            int cityId = hit.value;
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(cityId))
            {
                WorldCityInfo city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityId];

                Vector2 tempCoor = new Vector2(city.refData.PosX, city.refData.PosY);
                if (this.worldCityPointInfoDic.ContainsKey(tempCoor))
                {
                    this.worldCityPointInfoDic[tempCoor].RefreshWorldCityState(city);
                }
                for (int i = 0; i < city.refData.Occupy; i++)
                {
                    for (int j = 0; j < city.refData.Occupy; j++)
                    {
                        Vector2 pos = tempCoor + new Vector2(0 - i, j);
                        if (this.worldCityGridPrefDic.ContainsKey(pos))
                        {
                            this.worldCityGridPrefDic[pos].RefreshGridInfo(city, i * city.refData.Occupy + j + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// afterMoveCamera runs once and is then cleared. A callback that assigns a new
        /// afterMoveCamera from inside itself is therefore discarded as well.
        /// </summary>
        private void DoneCamera(object _objs)
        {
            this.isDoneMoveCamera = true;
            if (this.afterMoveCamera != null)
            {
                this.afterMoveCamera();
                this.afterMoveCamera = null;
            }
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshCenterPos(this.lastCenterCoordinate);
        }

        /// <summary>
        /// After reconnecting, all world cities are reloaded.
        /// </summary>
        private void OnReconnect(object _objs)
        {
            this.SendLoadWorldCity(-1, null, true);
        }

        /// <summary>
        /// While the map is hidden, the countdown pauses.
        /// </summary>
        private void OnUpdateTimerInSecond(object _objs)
        {
            if (!this.isShow)
            {
                return;
            }
            else
            {
                // Each tick above zero subtracts one and announces the new value.
                if (this.monsterRefreshTime > 0)
                {
                    monsterRefreshTime--;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, null);
                }
                else if (this.monsterRefreshTime == 0)
                {
                    this.SendLoadWorldCity(-1, null, true);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MONSTER_AFRESH_SHOW, null);
                }
            }
        }
    }
}
