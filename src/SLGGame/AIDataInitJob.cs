/*
 * Loads the AI asset bundle and registers every TextAsset in it with WCGGame under its asset name.
 * Init starts the bundle load, and the callback then starts an async load of all text assets. Deal
 * does nothing until that request finishes. It then registers the texts, discards the bundle and
 * sets Done. A failed bundle load sets Done at once, so startup goes on without AI data.
 */
using System;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// AI数据加载任务
    /// </summary>
    public class AIDataInitJob : IGameInitJob, IJob
    {
        private ALAssetBundleObj _m_assetbundleObj;
        private AssetBundleRequest _m_abRequest;

        void assetbundleLoaded( bool _isSuc, ALAssetBundleObj _assetbundleObj )
        {
            if ( !_isSuc || _assetbundleObj == null ) {

                Debug.LogFormat("加载ai数据出错，无法正确加载refdata/ai.unity3d" );
                Done = true;
                return;
            }
            
            //第一步：处理assetbundle
            _m_assetbundleObj = _assetbundleObj;
            // Deal polls this request and returns early while it is still unset.
            _m_abRequest = _m_assetbundleObj.assetBundle.LoadAllAssetsAsync<TextAsset>();
        }

        public void Init()
        {
            //第一步：加载ai.unity3d
            SLGGameResModule.instance.loadAssetBundle("internal/refdata/ai.unity3d",assetbundleLoaded,null);
        }

        public bool Done { get; private set; }

        public void Deal()
        {

            if (_m_abRequest == null)
            {
                return;
            }

            if (!_m_abRequest.isDone) {
                return;
            }

            //AI不会存在异步操作，只能在这里处理ai数据了
            UnityEngine.Object[] _allAssets = _m_abRequest.allAssets;
            if ( _allAssets != null ) {

                foreach (UnityEngine.Object _object in _allAssets) {

                    TextAsset _textAsset = _object as TextAsset;
                    if (_textAsset != null) {

                        Singleton<WCGGame>.instance.AddAI(_textAsset.name, _textAsset.text);
                    }
                }
            }

            if (_m_assetbundleObj != null) {
                // The bundle object is released once its texts have been handed to WCGGame.
                _m_assetbundleObj.discard();
            }

            Done = true;
        }
    }
}
