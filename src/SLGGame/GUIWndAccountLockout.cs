/*
 * Shows a notice-layer window that tells the player their account is suspended, either as a
 * countdown of seconds or permanently. It offers buttons to switch account or to open customer
 * service. Callers pass the state to OpenWnd, which stores it in stage before showing the window.
 * _onShowWnd fills the labels and subscribes onUpdate to the per-second timer. _onHideWnd
 * unsubscribes the handler and puts stage back to -2.
 */
using GarvaFen;
using DM;
using UnityEngine;
namespace SLGGame
{
    public partial class GUIWndAccountLockout : SLGBasicUIWnd<GUIWndAccountLockout, GUIMonoAccountLockout>
    {
        public GUIWndAccountLockout() : base(EALUIWndLayer.NOTICE)
        {
            // -2 is the idle value: it matches neither the positive countdown branch nor the -1
            // permanent branch, so the content text is left untouched and onUpdate never hides the
            // window.
            stage = -2;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoAccountLockout.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoAccountLockout.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnCancel, _onClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnConfirm, _onClickRight);
        }

        protected override void _onShowWnd()
        {
            ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.getLanguage("#AccountClosureTitle"));
            ALUGUICommon.setLabelTxt(wnd.txtConfirm, SLGLanguageSqlite.instance.getLanguage("#ContactCustomerService"));
            ALUGUICommon.setLabelTxt(wnd.txtCancel, SLGLanguageSqlite.instance.getLanguage("#SwitchAccount"));
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, onUpdate);
            // 账户封停时长
            if (stage > 0)
            {
                // A positive stage is the number of seconds remaining; the label is written here
                // right away so it is correct before the first timer tick arrives.
                ALUGUICommon.setLabelTxt(wnd.txtContent, SLGLanguageSqlite.instance.getLanguage("#AccountClosure", TimeUtil.ConvertSecondsToStringByActivity(stage, false)));
            }
            // 账户永久封停
            else if (stage == -1)
            {
                // -1 means a permanent closure: onUpdate neither counts it down nor hides the
                // window, so the window stays until the player acts.
                ALUGUICommon.setLabelTxt(wnd.txtContent, SLGLanguageSqlite.instance.getLanguage("#AccountClosure", SLGLanguageSqlite.instance.GetLanguage("#PermanentClosure")));
            }
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, onUpdate);
            // Returns stage to the idle value so the next show starts from whatever OpenWnd passes
            // in.
            stage = -2;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void onUpdate(object _obj)
        {
            // Trace for stage 3: the first three ticks show 3, 2 and 1 while stage drops to 0, and
            // the fourth tick hides the window, so the label never shows 0.
            if (stage == 0)
            {
                hideWnd();
            }
            else if (stage > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtContent, SLGLanguageSqlite.instance.getLanguage("#AccountClosure", TimeUtil.ConvertSecondsToStringByActivity(stage, false)));
                stage--;
            }
        }

        private void _onClickClose(GameObject _go)
        {
            GUIWndGeneralConfirm.instance.hideWnd();
        }

        private void _onClickLeft(GameObject _go)
        {
            // 切换账号
            GUIWndBlankMask.instance.OpenWindow(false);
            // Puts up the blank mask first, then starts a Google Play login, passing a new
            // WCGSDK2GC_002_002_RetLogin_MainScene instance.
            Singleton<GooglePlayMgr>.instance.Login(new WCGSDK2GC_002_002_RetLogin_MainScene());
        }

        private void _onClickRight(GameObject _go)
        {
            // 联系客服
            Singleton<AIHelpMgr>.instance.ShowElva();
        }

        public void OpenWnd(int _stage)
        {
            // stage must be set before showWnd, because _onShowWnd reads it to choose the content
            // text.
            stage = _stage;
            base.showWnd();
        }
    }
}
