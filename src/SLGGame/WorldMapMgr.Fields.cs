using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 大地图的地块对象、信息框缓存与选中行军
    /// </summary>
    public partial class WorldMapMgr
    {
        // Tile sprite objects and their top objects, by map coordinate; set up by ShowMap.
        private Dictionary<Vector2, GameObject> mapObjs = new Dictionary<Vector2, GameObject>(vector2Comparer);
        private Dictionary<Vector2, GameObject> mapTopObjs = new Dictionary<Vector2, GameObject>(vector2Comparer);
        private Dictionary<GameObject, GuiWndAtlasSprite> mapSprites = new Dictionary<GameObject, GuiWndAtlasSprite>();
        // Prefabs standing on tiles (monsters, resources, cities), by coordinate.
        private Dictionary<Vector2, GameObject> commonPrefDic = new Dictionary<Vector2, GameObject>(vector2Comparer);
        // Info boxes shown over tiles, taken from and given back to PointInfoCacheMgr.
        private Dictionary<Vector2, GUIWndResourcePointInfo> resPointInfoDic = new Dictionary<Vector2, GUIWndResourcePointInfo>(vector2Comparer);
        private Dictionary<Vector2, GUIWndMobPointInfo> mobPointInfoDic = new Dictionary<Vector2, GUIWndMobPointInfo>(vector2Comparer);
        private Dictionary<Vector2, GUIWndPlayerCityPointInfo> playerCityPointInfoDic = new Dictionary<Vector2, GUIWndPlayerCityPointInfo>(vector2Comparer);
        private Dictionary<Vector2, GUIWndWorldCityPointInfo> worldCityPointInfoDic = new Dictionary<Vector2, GUIWndWorldCityPointInfo>(vector2Comparer);
        // Grid labels over every tile a world city covers, from WorldMapGridCacheMgr.
        private Dictionary<Vector2, GUIWndWorldMapGrid> worldCityGridPrefDic = new Dictionary<Vector2, GUIWndWorldMapGrid>(vector2Comparer);
        // Area border markers under DetailMapRoot, pooled and grown on demand.
        private List<GameObject> subBottom = new List<GameObject>();
        // March paths on show, taken from MarchingPathCacheMgr.
        private List<MarchingPathMono> marchingPathMonoList = new List<MarchingPathMono>();
        private GameObject detailMapRoot;
        private GameObject bottomSprite;
        // True until the map is first shown; a load then shows the map instead of refreshing it.
        private bool isFirstTime = true;

        /// <summary>
        /// The marching unit whose details are being viewed.
        /// </summary>
        public MarchingAirShipMono SelectMarchingShowMono;

        // UI effects are placed in the local space of the full-screen canvas.
        private Transform cacheTrans
        {
            get { return Singleton<WCGGame>.instance.mainCamera.fullCanvas.transform; }
        }

        /// <summary>
        /// Indices of the map data regions that a square of half side _r around _center touches,
        /// row-major as GetGrandMapIndex counts them. A negative radius is taken as 0.
        /// </summary>
        private List<int> NODE_POS_TO_INDEX_SET(Vector2 _center, ref float _r)
        {
            _r = Mathf.Max(_r, 0f);
            int maxIdx = DmConstant.MapDataNum - 1;
            int minX = Mathf.Clamp((int)((_center.x - _r) / derX), 0, maxIdx);
            int maxX = Mathf.Clamp((int)((_center.x + _r) / derX), 0, maxIdx);
            int minY = Mathf.Clamp((int)((_center.y - _r) / derY), 0, maxIdx);
            int maxY = Mathf.Clamp((int)((_center.y + _r) / derY), 0, maxIdx);
            List<int> result = new List<int>();
            for (int y = minY; y <= maxY; y++)
            {
                for (int x = minX; x <= maxX; x++)
                {
                    result.Add(y * DmConstant.MapDataNum + x);
                }
            }
            return result;
        }
    }
}
