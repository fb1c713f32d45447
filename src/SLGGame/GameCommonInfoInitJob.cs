/*
 * Waits for SLGGameCommonInfo to initialize, then starts loading one common asset bundle per Deal
 * call, in list order. Done turns true once the info is loaded and the count of finished loads,
 * failed ones included, reaches the length of commonAssetBundlePathList.
 */
using System;
using GarvaFen;
using SLGGame;
using UnityEngine;

namespace SLGGame {
    /// 加载游戏必要数据时，需要做的处理
    public class GameCommonInfoInitJob : IGameInitJob, IJob {
        
        int loadCommonAssetIndex = 0;
        int loadedCount = 0;

        bool _m_assetbundleLoad = false;
        
        private void gameCommonInfoLoaded() {
            _m_assetbundleLoad = true;
            
        }
        
        private void commonAssetBundleLoad(bool _isSuc, ALAssetBundleObj _assetObj) {
            if (!_isSuc) {
                Debug.LogErrorFormat("");
            }
        }

        public void Init()
        {
            SLGGameCommonInfo.instance.init(gameCommonInfoLoaded);
        }

        public bool Done
        {
            get {
                try {
                    return ( _m_assetbundleLoad &&
                             loadedCount >= SLGGameCommonInfo.instance.obj.commonAssetBundlePathList.Count);
                } catch {
                // Any exception while reading the list, such as a missing obj or list, reports the
                // job as done, so it cannot hold up startup.
                return true;
                }
            }
           
        }

        public void Deal()
        {
            if (!_m_assetbundleLoad) {
                return;
            }

            if (loadCommonAssetIndex >= SLGGameCommonInfo.instance.obj.commonAssetBundlePathList.Count) {
                return;
            }

            // Example: with three paths, three Deal calls start the loads, and Done waits until
            // all three callbacks have raised loadedCount to 3.
            string assetPath = SLGGameCommonInfo.instance.obj.commonAssetBundlePathList[loadCommonAssetIndex];
            loadCommonAssetIndex++;
            SLGGameResModule.instance.loadAssetBundle(assetPath,
                (bool _isSuc,
                    ALAssetBundleObj _assetObj) => {
                    
                    if (!_isSuc) {
                        Debug.LogErrorFormat("通用资源 {0} 加载失败", assetPath);
                    }

                    // Counted even on failure, so a bad path does not keep Done false.
                    loadedCount++;
                },null);

        }
    }
}
