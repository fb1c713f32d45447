/*
 * Drives the loading background screen on the TOP layer. The base SLGBasicUIWnd loads the
 * WCGPGUIMonoLoadingBk prefab through WCGPlatResCore and then calls _loadUIDelegate, which names
 * the root object after UIName. After that, setProcess, setLoadingTxt and ShowProgress write to
 * the mono's slider, labels and progress display, and getProcess reads the slider back. Every one
 * of these first checks wnd and does nothing (or returns 0) while it is null. The overridden
 * lifecycle hooks add no behaviour of their own.
 */
#region Using

using UnityEngine;
using UnityEngine.UI;

using GarvaFen;
using LuaInterface;
#endregion

namespace SLGGame
{
    // ========================================================================
    /// <summary>
    /// 闪屏背景视图GUI
    /// </summary>
    public class WCGPGUIWndLoadingBk : SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>
    {
        #region Methods
        /// <summary>
        /// 构造函数
        /// </summary>
        public WCGPGUIWndLoadingBk() : base(EALUIWndLayer.TOP) {}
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

            if (_isSuc)
            {
                GameObject go = getGameObj();
                // Even after a successful load, getGameObj() is checked for null before renaming.
                if(go != null) go.name = UIName;
            }
        }

        public void setProcess(float _process)
        {
            if (null == wnd) return;

            ALUGUICommon.setSliderScale(wnd.sldProgress, _process);
        }

        public void setProcess(float _process, string _txt)
        {
            if (null == wnd) return;

            ALUGUICommon.setSliderScale(wnd.sldProgress, _process);
            ALUGUICommon.setLabelTxt(wnd.txtProgress, _txt);
        }
        public float getProcess()
        {
            if (wnd == null) return 0;
            
            // Returns the value read back from the slider component, not a cached copy of the last
            // setProcess argument; while wnd is null the result is 0, the same as an empty bar.
            return wnd.sldProgress.value;
        }

        public void setLoadingTxt(string _txt)
        {
            if (null == wnd) return;

            ALUGUICommon.setLabelTxt(wnd.txtLoadingTxt, _txt);
        }

        /// <summary>
        /// 控制加载进度条显示
        /// </summary>
        public void ShowProgress(bool _show)
        {
            // Visibility is handed to the mono's own ShowProgress; with no wnd the request is
            // dropped.
            if (wnd != null)
            {
                wnd.ShowProgress(_show);
            }
        }
        #endregion
    }
}
