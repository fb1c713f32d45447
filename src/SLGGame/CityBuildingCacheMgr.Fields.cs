using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class CityBuildingCacheMgr
    {
        /// <summary>Parent of every building view, made under the main city root on first use.</summary>
        private GameObject buildingRoot;
        /// <summary>Loaded model templates keyed by the merged (mainId, subId).</summary>
        private Dictionary<long, GameObject> _m_dModelMap;
        private Dictionary<long, WCGActor3DModelCache> _m_d3DModelCacheMap;
        private Dictionary<long, WCGActor2DModelCache> _m_d2DModelCacheMap;
    }
}
