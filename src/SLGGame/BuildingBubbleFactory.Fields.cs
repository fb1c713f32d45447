using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class BuildingBubbleFactory
    {
        /// <summary>Loaded bubble templates keyed by the merged (mainId, subId).</summary>
        private Dictionary<long, GameObject> _m_dModelMap;
        private Dictionary<long, ResourcesBuildingBubbleCache> buildingCacheMap;
        private Dictionary<long, ResourcesPartCache> resourcesPartCacheMap;
    }
}
