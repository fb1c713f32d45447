/*
 * A mail-writing window that gets recipient ids in one of two ways and sends the mail to the
 * server. The ids come either preset by an OpenWindow overload or from comma-separated names typed
 * by the player. When Send finds no ids, each typed name is looked up with a server request. The
 * replies reach GetPlayerInfo, which is registered only while the window is shown; it collects
 * uids and counts finished lookups on a step counter. When every lookup has reported, the mail
 * goes out unless a lookup failed or matched the player. Edits to the content are checked against
 * character and row limits, and text over a limit is put back to the last accepted text.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using SLGGame.RefData;
namespace SLGGame
{
    public partial class GUIWndEditMail : SLGBasicUIWnd<GUIWndEditMail, GUIMonoEditMail>
    {
        /// <summary>
        /// Target starts empty, so a showing with no preset target leaves the friend input editable
        /// for typed names.
        /// </summary>
        public GUIWndEditMail()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            target = string.Empty;
        }

        protected override string _monoAssetPath { get { return GUIMonoEditMail.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoEditMail.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            if (null == wnd) { return; }
            if (null != wnd.inputContent) {
                wnd.inputContent.onValueChanged.AddListener(OnChangeContentEvent);
            }
            // The input's height at init is taken as one row's height; OnChangeContentEvent
            // divides the current preferred height by it to count rows.
            _m_vSingleHeight = wnd.inputContent.preferredHeight;
            _m_vLastContent = string.Empty;
            _m_vRidList = new List<long>();
            _m_vStep = new ALStepCounter();
            _m_vShowError = false;
            _m_vShowIncludeSelf = false;
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSend, OnClickSend);
        }

        protected override void _onShowWnd()
        {
            // Ids from an earlier showing are dropped, and preset ids are added again according to
            // enterType. With an empty target, ids come only from name lookups in CheckName.
            _m_vRidList.Clear();
            if( string.IsNullOrEmpty(target) )
            {
                wnd.inputFriend.enabled = true;
            }
            else
            {
                switch(enterType)
                {
                    case EnterType.Single:
                        wnd.inputFriend.enabled = false;
                        ALUGUICommon.setLabelTxt(wnd.inputFriend, target);
                        _m_vRidList.Add(inputRid);
                        break;
                    case EnterType.Multi:
                        wnd.inputFriend.enabled = false;
                        ALUGUICommon.setLabelTxt(wnd.inputFriend, target);
                        _m_vRidList.AddRange(inputRidList);
                        break;
                }
            }
            // Unregistered in _onHideWnd, so lookup replies that arrive while the window is hidden
            // are not handled here.
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_NAMEPLAYER_INFO, GetPlayerInfo);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_NAMEPLAYER_INFO, GetPlayerInfo);
            ClearContent();
            _m_vType = 0;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }
        #region OnFunction
        /// <summary>
        /// A PlayerBaseInfo adds its uid, and a null reply shows the not-found tip once per
        /// attempt. Every reply, found or not, marks one step done, so CheckName's all-done
        /// delegate runs after as many replies as names were sent.
        /// </summary>
        void GetPlayerInfo(object _obj)
        {
            if (null != _obj)
            {
                var tmpPBI = (PlayerBaseInfo)_obj;
                // The tip about mailing oneself shows at most once per send attempt. The player's
                // own uid is still added to the recipient list.
                if (tmpPBI.uid == Singleton<CharacterMgr>.instance.PlayerId && !_m_vShowIncludeSelf)
                {
                    _m_vShowIncludeSelf = true;
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                        SLGLanguageSqlite.instance.getLanguage("MailError_ToSelf"));
                }
                _m_vRidList.Add(tmpPBI.uid);
            }
            else 
            {
                if (!_m_vShowError)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                        SLGLanguageSqlite.instance.getLanguage("SendObjectNull"));
                    _m_vShowError = true;
                }
            }
            _m_vStep.addDoneStepCount();
        }

        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        void OnClickSend(GameObject _go)
        {
            // Ids preset by OpenWindow let the mail go out at once; an empty list sends the typed
            // names off to be resolved first.
            if (_m_vRidList.Count > 0)
            {
                var msg = GCWriter_011_002_SendMail.make_011_002_SendMail(_m_vRidList, wnd.txtTitle.text, MailInfo.GetBytes(wnd.inputContent.text), _m_vType);
                WCGGSClientListener.instance.sendMesByLog(msg);
                ClearContent();
                hideWnd();
            }
            else
            {
                CheckName();
            }
        }

        void CheckName()
        {
            if (string.IsNullOrEmpty(wnd.inputFriend.text))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("MailError_ToEmpty"));
                return;
            }
            // Spaces are removed and the text is split on commas, so "Ann, Bob" gives two names
            // and two expected replies. "Ann," gives "Ann" and an empty name, and both are looked
            // up.
            var tmpStr = wnd.inputFriend.text.Replace(" ", string.Empty);
            var tmpArr = tmpStr.Split(new char[] { ',' });
            // The counter is reset and given one step per name before any request is sent.
            _m_vStep.resetAll();
            _m_vStep.chgTotalStepCount(tmpArr.Length);
            _m_vStep.regAllDoneDelegate(delegate()
            {    
                // Sends only if every name resolved and none was the player; otherwise the ids are
                // cleared, so the next Send click starts a new lookup.
                if (!_m_vShowError && !_m_vShowIncludeSelf)
                {
                    var msg = GCWriter_011_002_SendMail.make_011_002_SendMail(_m_vRidList, wnd.txtTitle.text, MailInfo.GetBytes(wnd.inputContent.text), _m_vType);
                    WCGGSClientListener.instance.sendMesByLog(msg);
                    ClearContent();
                    hideWnd();
                }
                else
                {
                    _m_vRidList.Clear();
                }
            });
            // Flags are cleared before the requests go out, so each attempt shows its own tips at
            // most once.
            _m_vShowError = false;
            _m_vShowIncludeSelf = false;
            for (int i = 0; i < tmpArr.Length; ++i)
			{
                var msg = GSWriter_001_PlayerOp.make_008_GetOtherBaseByName(tmpArr[i]);
                WCGGSClientListener.instance.sendMesByLog(msg);
			}
        }

        void ClearContent()
        {
            ALUGUICommon.setLabelTxt(wnd.inputContent, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.inputFriend, string.Empty);
            // An empty id list makes the next Send resolve the typed names again.
            _m_vRidList.Clear();
        }

        void OnChangeContentEvent(string _str)
        {
            // Empty text returns early without becoming the last accepted content.
            if (string.IsNullOrEmpty(_str))
            {
                return;
            }
            // Row count is preferred height over single-row height, e.g. 90 / 30 = 3 rows, which
            // is checked against MailRowLimit.
            var tmpHeight = wnd.inputContent.preferredHeight / _m_vSingleHeight;
            // Text over a limit is replaced with the last accepted text; only text that passes
            // both checks is stored as _m_vLastContent.
            if (_str.Length > RefData.GeneralTable.Instance.MailCharacterLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("SendCharacterExceed"));
                ALUGUICommon.setLabelTxt(wnd.inputContent, _m_vLastContent);
            }
            else if (tmpHeight > RefData.GeneralTable.Instance.MailRowLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("SendRowExceed"));
                ALUGUICommon.setLabelTxt(wnd.inputContent, _m_vLastContent);
            }
            else
            {
                _m_vLastContent = _str;
            }
        }
        #endregion

        /// <summary>
        /// Single entry: _target is shown as the recipient and _rid is sent to. With an empty
        /// _target, _onShowWnd ignores _rid and the player types names.
        /// </summary>
        public void OpenWindow(string _target = "", long _rid = 0, int _type = 0)
        {
            enterType = EnterType.Single;
            target = _target;
            inputRid = _rid;
            _m_vType = _type;
            showWnd();
        }

        /// <summary>
        /// Multi entry: every id in _ridList becomes a recipient and _target is the shown text.
        /// With an empty _target the list is ignored.
        /// </summary>
        public void OpenWindow(string _target, List<long> _ridList, int _type = 0)
        {
            enterType = EnterType.Multi;
            target = _target;
            inputRidList = _ridList;
            _m_vType = _type;
            showWnd();
        }
    }
}
