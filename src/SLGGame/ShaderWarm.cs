/*
 * Loads the shader variant collection from the common shader bundle and warms it up if it is not
 * already warmed. A failed bundle load still sets Done, so startup carries on without warm-up.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 加载若干必要的 shader variant，解决开发阶段频繁出现的粉红shader问题
    /// </summary>
    public class ShaderWarm : IGameInitJob
    {

        void shaderVariantCollectionLoaded( Object _obj )
        {
            ShaderVariantCollection _sVariantCollection = _obj as ShaderVariantCollection;
            if ( _sVariantCollection != null ) {

                if ( !_sVariantCollection.isWarmedUp) {
                    _sVariantCollection.WarmUp();
                }
            }

            Done = true;
        }

        void assetbundleLoaded( bool _isSuc, ALAssetBundleObj _assetObj ) {

            if ( !_isSuc || _assetObj == null ) {
              
                Debug.LogFormat("预热shader出错，无法正确加载common/shader assetbundle" );
                Done = true;
                return;
            }

            ShaderVariantCollection _sVariantCollection = _assetObj.load("Ixdalor2ShaderVariants") as ShaderVariantCollection;
            if (_sVariantCollection != null) {

                if (!_sVariantCollection.isWarmedUp) {
                    _sVariantCollection.WarmUp();
                }
            }
            
            // Called on the bundle object after the collection lookup, whether or not the
            // collection was found, and before Done is set.
            _assetObj.staticAssetBundle();

            Done = true;            
        }

        public void Init()
        {
            // assetbundleLoaded is passed as the completion handler, so the warm-up and Done
            // happen in that callback, not here.
            SLGGameResModule.instance.loadAsset("internal/common/shader.unity3d",
                "Ixdalor2ShaderVariants", assetbundleLoaded, null);
            
        }

        public bool Done { get; private set; }
    }
}
