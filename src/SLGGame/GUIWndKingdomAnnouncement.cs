/*
 * Shows the kingdom announcement in a view mode and an edit mode, and lets the reader toggle
 * between the original text and a machine translation. The text comes from PlayerTitleMgr.Annouce.
 * Showing the window and each UPDATE_COUNTRY_ANNOUCE message refill the label and reset the
 * translation state, while UPDATE_SERVER_KING rechecks whether the player may still edit.
 * _m_vHasTranslate records which text the label shows, and _m_vTranslateStr caches the last
 * translation so later toggles send no request. Only a player for whom IsPlayerKing is true can
 * enter edit mode, and edits are sent through PlayerTitleMgr.ReqAnnounce.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIWndKingdomAnnouncement : SLGBasicUIWnd<GUIWndKingdomAnnouncement, GUIMonoKingdomAnnouncement>
    {
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__onWndInitDone;
        private static DelegateBridge __Hotfix0__onShowWnd;
        private static DelegateBridge __Hotfix0__onHideWnd;
        private static DelegateBridge __Hotfix0__onReset;
        private static DelegateBridge __Hotfix0__onDiscard;
        private static DelegateBridge __Hotfix0_UpdateKing;
        private static DelegateBridge __Hotfix0_UpdateAnnouce;
        private static DelegateBridge __Hotfix0_OnClickClose;
        private static DelegateBridge __Hotfix0_OnClickEdit;
        private static DelegateBridge __Hotfix0_OnClickCancel;
        private static DelegateBridge __Hotfix0_OnClickOK;
        private static DelegateBridge __Hotfix0_OnClickTranslate;
        private static DelegateBridge __Hotfix0_TranslateText;
        private static DelegateBridge __Hotfix0_RefreshTranslateText;
        private static DelegateBridge __Hotfix0_EnterEdit;
        private static DelegateBridge __Hotfix0_RefreshAnnouce;
        public GUIWndKingdomAnnouncement() : base(GarvaFen.EALUIWndLayer.ADDITION) { _c__Hotfix0_ctor?.__Gen_Delegate_Imp6(this); }

        protected override string _monoAssetPath { get { return GUIMonoKingdomAnnouncement.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoKingdomAnnouncement.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            var __gen_delegate = __Hotfix0__onWndInitDone;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null == wnd)
                return;

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnEdit, OnClickEdit);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCancel, OnClickCancel);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnOK, OnClickOK);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnTranslate, OnClickTranslate);
        }

        protected override void _onShowWnd()
        {
            var __gen_delegate = __Hotfix0__onShowWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // Leaving edit mode first deactivates goAnnounceConfirm. Because of that,
            // RefreshAnnouce on the next line does not show the not-a-king tip just because the
            // window was left in edit mode when it was last hidden.
            EnterEdit(false);
            RefreshAnnouce();

            var _has = !string.IsNullOrEmpty(Singleton<PlayerTitleMgr>.instance.Annouce);
            // The cached translation is cleared on every show, so a translation of an older
            // announcement is never reused. UpdateAnnouce repeats this block, and the two copies
            // must stay in step.
            _m_vHasTranslate = false;
            _m_vTranslateStr = string.Empty;
            // With no announcement, the translate button is hidden and goNoTip is shown instead.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnTranslate, _has);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goNoTip, !_has);
            if (!_has)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, string.Empty);
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, Singleton<PlayerTitleMgr>.instance.Annouce);
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_COUNTRY_ANNOUCE, UpdateAnnouce);
        }

        protected override void _onHideWnd()
        {
            var __gen_delegate = __Hotfix0__onHideWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // These must mirror the two registrations in _onShowWnd so a hidden window stops
            // reacting to the messages.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_COUNTRY_ANNOUCE, UpdateAnnouce);
        }

        protected override void _onReset()
        {
            var __gen_delegate = __Hotfix0__onReset;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
        }

        protected override void _onDiscard()
        {
            var __gen_delegate = __Hotfix0__onDiscard;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
        }

        void UpdateKing(object _obj)
        {
            var __gen_delegate = __Hotfix0_UpdateKing;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _obj); return; }

            // A king change can remove the player's right to edit, so only the edit-mode and goTip
            // checks in RefreshAnnouce rerun. The announcement text is left untouched.
            RefreshAnnouce();
        }

        void UpdateAnnouce(object _obj)
        {
            var __gen_delegate = __Hotfix0_UpdateAnnouce;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _obj); return; }

            var _has = !string.IsNullOrEmpty(Singleton<PlayerTitleMgr>.instance.Annouce);
            // A new announcement invalidates both the toggle flag and the cached translation, so
            // the next translate click requests a fresh translation.
            _m_vHasTranslate = false;
            _m_vTranslateStr = string.Empty;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnTranslate, _has);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goNoTip, !_has);
            if (!_has)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, string.Empty);
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, Singleton<PlayerTitleMgr>.instance.Annouce);
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
        }

        void OnClickClose(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickClose;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            hideWnd();
        }

        void OnClickEdit(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickEdit;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            // A non-king gets a localized error tip and stays in view mode.
            if (Singleton<PlayerTitleMgr>.instance.IsPlayerKing())
            {
                EnterEdit(true);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("KingdomAnnouncementError"));
            }
        }

        void OnClickCancel(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickCancel;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            EnterEdit(false);
        }

        void OnClickOK(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickOK;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            // The input text is sent and view mode returns at once. The label is not changed here;
            // it changes when an UPDATE_COUNTRY_ANNOUCE message reaches UpdateAnnouce.
            Singleton<PlayerTitleMgr>.instance.ReqAnnounce(wnd.inputAnnouceConfirm.text);
            EnterEdit(false);
        }

        void OnClickTranslate(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickTranslate;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            // With no announcement, there is nothing to translate or restore.
            if (string.IsNullOrEmpty(Singleton<PlayerTitleMgr>.instance.Annouce))
            { return; }

            // There are three cases. If a translation is showing, the label switches back to the
            // original. If a cached result exists, the label switches to it with no request.
            // Otherwise a request is sent, and RefreshTranslateText finishes the switch when the
            // response arrives.
            if (_m_vHasTranslate)
            {
                _m_vHasTranslate = false;
                //恢复文字
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, Singleton<PlayerTitleMgr>.instance.Annouce);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
            }
            else
            {
                if (!string.IsNullOrEmpty(_m_vTranslateStr))
                {
                    _m_vHasTranslate = true;
                    //使用已经查询出来的文字
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, _m_vTranslateStr);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                }
                else
                {
                    TranslateText();
                }
            }
        }

        void TranslateText()
        {
            var __gen_delegate = __Hotfix0_TranslateText;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // The label text is read here because this method is reached only when
            // _m_vHasTranslate is false, and at that point the label holds the original
            // announcement.
            var _text = wnd.txtAnnounce.text;

            if (!string.IsNullOrEmpty(_text))
            {
                var _url = "https://translation.googleapis.com/language/translate/v2?key={0}&q={1}&target={2}";
                // The request is built from the key in GeneralTable, the URL-escaped text and the
                // target language from SettingMgr. The response arrives later through the
                // RefreshTranslateText callback.
                _url = string.Format(_url, RefData.GeneralTable.Instance.GoogleTranslateKey,
                    WWW.EscapeURL(_text), Singleton<SettingMgr>.instance.GetTranslateTarget());
                GarvaFen.ChatTranslateDownloadDealer.InitDownload(RefreshTranslateText, _url);
            }
        }

        void RefreshTranslateText(string _text)
        {
            var __gen_delegate = __Hotfix0_RefreshTranslateText;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _text); return; }

            // An empty response changes nothing and leaves _m_vHasTranslate false, so another
            // click repeats the request.
            if (!string.IsNullOrEmpty(_text))
            {
                var _translatedStr = Singleton<Translation>.instance.GetTranslatedTextByLitJson(_text);
                // If no translated text can be extracted, the current label text is used instead.
                // The label then looks the same, but the tip and the flag still switch to the
                // translated state, and later toggles reuse that text from the cache.
                if (string.IsNullOrEmpty(_translatedStr))
                {
                    _translatedStr = wnd.txtAnnounce.text;
                }
                _m_vTranslateStr = _translatedStr;

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAnnounce, _translatedStr);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                _m_vHasTranslate = true;
            }
        }

        void EnterEdit(bool _enter)
        {
            var __gen_delegate = __Hotfix0_EnterEdit;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp410(this, _enter); return; }

            // goAnnounce and goAnnounceConfirm are kept mutually exclusive, so exactly one is
            // active after each call.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAnnounce, !_enter);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAnnounceConfirm, _enter);
            if (_enter)
            {
                // Entering edit mode seeds the input with whatever the announcement label shows at
                // that moment.
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.inputAnnouceConfirm, wnd.txtAnnounce.text);
            }
        }

        void RefreshAnnouce()
        {
            var __gen_delegate = __Hotfix0_RefreshAnnouce;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            var _king = Singleton<PlayerTitleMgr>.instance.IsPlayerKing();
            // This matters only while edit mode is open. If the player has lost the king role, the
            // unsent input is cleared, a tip is shown and the window drops back to view mode.
            if (wnd.goAnnounceConfirm.activeSelf && !_king)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.inputAnnouceConfirm, string.Empty);
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("NotAKing"));
                EnterEdit(false);
            }

            // goTip is shown only to the king and is re-evaluated on every refresh.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTip, _king);
        }
    }
}
