/*
 * Displays the progress of a background download on the top layer. ShowWin opens the window only
 * when BackgroundDownloadMgr reports it valid, keeps the progress in mProgress and fills the
 * labels in the show callback. Later UpdateProgress calls move the slider and the percentage text.
 */
using SLGGame.RefData;
using GarvaFen;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndExternalDownload : SLGBasicUIWnd<GUIWndExternalDownload, GUIMonoExternalDownload>
    {
        public GUIWndExternalDownload() : base(EALUIWndLayer.TOP)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoExternalDownload.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoExternalDownload.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // The close button is hidden, so the window has no close control of its own.
            ALUGUICommon.setGameObjEnable(wnd.btnClose, false);
        }

        public void ShowWin(float _progress)
        {
            if (!BackgroundDownloadMgr.IsValid())
            {
                return;
            }
            // The labels are written in showCallback rather than here, so the value is stored for
            // that callback to read.
            mProgress = _progress;
            showWnd(showCallback);
        }

        private void showCallback()
        {
            if (wnd != null)
            {
                ALUGUICommon.setLabelTxt(wnd.txtDescribe, SLGLanguageSqlite.instance.GetLanguage("$Win_External_01"));
                UpdateProgress(mProgress);
            }
        }

        public void UpdateProgress(float _progress)
        {
            if (wnd != null)
            {
                if (wnd.sldProgress != null) 
                {
                    wnd.sldProgress.value = _progress;
                }
                if (wnd.txtProgress != null)
                {
                    // _progress is treated as a fraction and shown as a percent with up to two
                    // decimals: 0.5 becomes 50 and the label reads 50%.
                    ALUGUICommon.setLabelTxt(wnd.txtProgress, StringUtil.StringBuild((_progress * 100f).ToString("#.##"), "%"));
                }
            }
        }

        private void OnBackgroundUpdateComplete(object _obj)
        {
            hideWnd();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }
    }
}
