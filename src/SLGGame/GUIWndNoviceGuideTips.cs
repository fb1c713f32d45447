/*
 * Shows a short text tip and hides it through a mono task scheduled with the requested time, 2
 * seconds by default. ShowTip stores the text and time and then shows the window. ShowTipEx first
 * looks the text up as a language key. The close button hides the tip early.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndNoviceGuideTips : SLGBasicUIWnd<GUIWndNoviceGuideTips, GUIMonoNoviceGuideTips>
    {
        protected override string _monoAssetPath
        {
            get { return GUIMonoNoviceGuideTips.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoNoviceGuideTips.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndNoviceGuideTips() : base(EALUIWndLayer.NOTICE_NOOP)
        {
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // _m_vTip and _m_vTime are set by ShowTip before showWnd, so showing the window any
            // other way uses whatever values were stored last.
            ALUGUICommon.setLabelTxt(wnd.txtTip, _m_vTip);
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(hideWnd), _m_vTime);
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

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        public void ShowTip(string _tip, float _time = 2.0f)
        {
            _m_vTip = _tip;
            _m_vTime = _time;
            showWnd();
        }

        //接收到的为语言表代码，自动翻译成文字
        public void ShowTipEx(string _tip, float _time=2.0f)
        {
            // The argument is a language table key that is replaced by its translated text.
            _tip = SLGLanguageSqlite.instance.GetLanguage(_tip);
            ShowTip( _tip, _time);
        }
    }
}
