/*
 * Holds PointInfoCacheMgr's root GameObject and one UI cache per point kind (resource, mob, player
 * city and world city), each of its own type.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class PointInfoCacheMgr
    {
        private GameObject _m_gRootGo;
        private ResourcePointInfoUICache _m_cResourceCache;
        private MobPointInfoUICache _m_cMobCache;
        private PlayerCityPointInfoUICache _m_cPlayerCityCache;
        private WorldCityPointInfoUICache _m_cWorldCityCache;
    }
}
