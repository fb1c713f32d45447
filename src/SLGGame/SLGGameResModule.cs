/*
 * Serves as the resource core for the game content folder. It also keeps a registry of resource
 * cores and caches that can be discarded together, and a lookup from asset name to asset-bundle
 * name. InitAsset2AB fills that lookup from the reference-data table, initialising the table first
 * if needed, and GetAssetBundleShortPath reads from it. The server resource version is held in a
 * static field shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;

using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public class SLGGameResModule : ALResourceCore
    {
        // singleton
        private static SLGGameResModule _g_instance = new SLGGameResModule("wcg_game");
        private static string _m_sServerResVersion = string.Empty;

        // constructor
        public SLGGameResModule(string _localFolerPath) : base(_localFolerPath, true)
        {
        }

        public static SLGGameResModule instance
        {
            get
            {
                if(_g_instance == null)
                {
                    _g_instance = new SLGGameResModule("wcg_game");
                }

                return _g_instance;
            }
        }

        /// <summary>
        /// Unloads the singleton's asset bundles but keeps the instance, so later calls through
        /// instance reuse it.
        /// </summary>
        public static void discard()
        {
            if (_g_instance != null)
            {
                _g_instance.UnloadAssetBundle();
            }
        }
        /*
        server version
        */
        public string serverResVersion
        {
            get {
                return _m_sServerResVersion;
            }
        }

        public void setServerResVersion(string _version)
        {
            _m_sServerResVersion = _version;
        }

        //==============================
        //realtime data
        private List< SLGResCoreInterface > resCoreInterfaceList = new List<SLGResCoreInterface>();
        private List< SLGResCacheInterface > resCacheInterfaceList = new List<SLGResCacheInterface>();
        /// <summary>
        /// Each registered core is discarded but stays in the list, so a later call discards the
        /// same objects again.
        /// </summary>
        public void ClearAllResCore()
        {
            for (int i = 0; i < resCoreInterfaceList.Count; i++) {
                resCoreInterfaceList[i].discard();
            }
        }

        public void AddResCore(SLGResCoreInterface _rc) {
            resCoreInterfaceList.Add(_rc);
        }

        public void AddResCache(SLGResCacheInterface _rc)
        {
            resCacheInterfaceList.Add(_rc);
        }
        /// <summary>
        /// Same pattern as ClearAllResCore: caches are discarded and stay registered.
        /// </summary>
        public void ClearAllResCache()
        {
            for(int i=0;i< resCacheInterfaceList.Count;i++)
            {
                resCacheInterfaceList[i].discard();
            }
        }

        Dictionary<string, string> asset2ab_dic = new Dictionary<string, string>();
        public string GetAssetBundleShortPath(string _assetName)
        {
            // An asset with no recorded bundle yields an empty string, not null.
            if (asset2ab_dic.ContainsKey(_assetName))
            {
                return asset2ab_dic[_assetName];
            }
            return string.Empty;
        }
        public void InitAsset2AB()
        {
            assetToAbTable _assetToAbTable = CLRefDataModule.AssetToABTable;
            if (_assetToAbTable != null)
            {
                if (!assetToAbTable.IsLoaded)
                {
                    _assetToAbTable.Init();
                }
            }
            else
            {
                Debug.LogErrorFormat("SLGGame.RefData.assetToAbTable is null!");
                // With no reference table the lookup is left unchanged.
                return;
            }

            int cnt = assetToAbTable.Count;
            for (var i = 0; i < cnt; ++i)
            {
                assetToAb _assetToAb = assetToAbTable.AssetToAbs(i);
                string _assetName = _assetToAb.AssetName;
                string _abName = _assetToAb.AssetBundleName;
                // For duplicate asset names the first bundle name wins, and repeated calls add
                // only names not yet present.
                if (!asset2ab_dic.ContainsKey(_assetName))
                {
                    asset2ab_dic.Add(_assetName, _abName);
                }
            }
        }
    }
}
