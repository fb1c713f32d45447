/*
 * Shows a download progress screen on the TOP layer using the same WCGPGUIMonoLoadingBk prefab as
 * WCGPGUIWndLoadingBk, loaded through WCGPlatResCore. The base SLGBasicUIWnd loads the asset and
 * calls _loadUIDelegate, which renames the root object after a successful load. Callers then push
 * progress and text through setProcess and setLoadingTxt, which write into the mono's slider and
 * labels. Each setter returns at once while wnd is null, so updates sent before the view exists
 * are dropped, not queued.
 */
#region Using
using System;

using UnityEngine;

using GarvaFen;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 下载资源进度的GUI显示
    /// </summary>
    [Obsolete("废弃, 进度条用WCGPGUIWndLoadingBk代替")]
    public class PWndGameResDownloading : SLGBasicUIWnd<PWndGameResDownloading, WCGPGUIMonoLoadingBk>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public PWndGameResDownloading() : base(EALUIWndLayer.TOP) {
        }
        protected override string _monoAssetPath { get { return WCGPGUIMonoLoadingBk.assetPath; } }
        protected override string _monoObjName { get { return WCGPGUIMonoLoadingBk.objName; } }
        protected override ALResourceCore _resourceCore { get { return WCGPlatResCore.instance; } }

        protected override void _onShowWnd() { 

        }

        protected override void _onHideWnd() { 

        }

        protected override void _onReset() { 

        }

        protected override void _onDiscard() { 

        }

        protected override void _onWndInitDone() { 

        }

        protected override void _loadUIDelegate(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            base._loadUIDelegate(_isSuc, _assetObj);

            // On success the root GameObject takes the UIName string as its name; on failure
            // nothing is renamed.
            if (_isSuc) getGameObj().name = UIName;
        }

        public void setProcess(float _process)
        {
            if (null == wnd) return;

            // The value goes straight to the slider helper with no clamping here.
            ALUGUICommon.setSliderScale(wnd.sldProgress, _process);
        }

        public void setProcess(float _process, string _txt)
        {
            if (null == wnd) return;

            ALUGUICommon.setSliderScale(wnd.sldProgress, _process);
            ALUGUICommon.setLabelTxt(wnd.txtProgress, _txt);
        }

        public void setLoadingTxt(string _txt)
        {
            if (null == wnd) return;

            ALUGUICommon.setLabelTxt(wnd.txtLoadingTxt, _txt);
        }

        /// <summary>
        /// 获取UI名称
        /// </summary>
        override public string UIName { get { return "PWndGameResDownloading"; } }
        /// <summary>
        /// The id is the hash of the UIName string, so every instance with the same name gets the
        /// same id; string hashes are not guaranteed stable across runtimes and should not be
        /// stored.
        /// </summary>
        override public int UINameId { get { return UIName.GetHashCode(); } }
        #endregion
    }
}
