using System;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The mail list window. It shows the mails of one tab (a MailMainType; Collect shows the
    /// collected mails of every type), newest first, a row each (GUIWndMailListContainer), and remembers the tab and the mails ticked for
    /// a batch operation. A mail window's previous/next buttons walk this same list through
    /// ReadMail, GetMailIndex and GetMailIndexExist.
    /// </summary>
    public partial class GUIWndMailList : SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>
    {
        private MailMainType _m_eMainType = MailMainType.System;
        private List<MailInfo> _m_lMailList = new List<MailInfo>();
        private HashSet<long> _m_hSelectSet = new HashSet<long>();
        private GUIWndMailListContainer _m_wContainer;

        public GUIWndMailList() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoMailList.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoMailList.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public MailMainType curMainType { get { return _m_eMainType; } }
        public List<MailInfo> mailList { get { return _m_lMailList; } }

        /// <summary> the rows (each opens its mail) and the tabs, one a MailMainType from System on </summary>
        protected override void _onWndInitDone()
        {
            _m_wContainer = new GUIWndMailListContainer(wnd.mailListContainer);
            for (int i = 0; i < wnd.mainTypeTogs.Count; i++)
            {
                MailMainType type = MailMainType.System + i;
                wnd.mainTypeTogs[i].onValueChanged.AddListener(_on =>
                {
                    if (_on && type != _m_eMainType)
                    {
                        _m_hSelectSet.Clear();
                        _m_eMainType = type;
                        RefreshMailList();
                    }
                });
            }
        }

        protected override void _onDiscard()
        {
            _m_wContainer.discard();
        }

        protected override void _onShowWnd()
        {
            wnd.mainTypeTogs[_m_eMainType - MailMainType.System].isOn = true;
            RefreshMailList();
            // the mail manager tells of each change of its mails (taken, deleted), the keep's dealers of a mail kept or let go
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAIL_MAINTYPE, _onMailsChanged);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAIL_Collect, _onMailsChanged);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAIL_MAINTYPE, _onMailsChanged);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAIL_Collect, _onMailsChanged);
        }

        private void _onMailsChanged(object _obj)
        {
            RefreshMailList();
        }

        /// <summary> opens on the tab it showed last </summary>
        public void OpenWindow()
        {
            OpenWindow(_m_eMainType);
        }

        /// <summary>
        /// _isReset opens on the first tab with nothing ticked (from the main screen); otherwise the
        /// window comes back as it was (from a mail).
        /// </summary>
        public void OpenWindow(bool _isReset)
        {
            if (_isReset)
            {
                _m_hSelectSet.Clear();
                OpenWindow(MailMainType.System);
            }
            else
            {
                OpenWindow(_m_eMainType);
            }
        }

        public void OpenWindow(MailMainType _mainType)
        {
            if (_mainType != _m_eMainType)
            {
                _m_hSelectSet.Clear();
            }
            _m_eMainType = _mainType == MailMainType.None ? MailMainType.System : _mainType;
            RefreshMailList();
            OpenWnd();
        }

        /// <summary>
        /// Rebuilds the tab's list from the mails the mail manager holds, newest first.
        /// </summary>
        public void RefreshMailList()
        {
            _m_lMailList.Clear();
            foreach (MailInfo info in Singleton<MailMgr>.instance.mailInfoDic.Values)
            {
                if (info == null)
                    continue;
                if (_m_eMainType == MailMainType.Collect ? info.isCollect : info.mailMainType == _m_eMainType)
                {
                    _m_lMailList.Add(info);
                }
            }
            _m_lMailList.Sort((a, b) =>
            {
                int c = b.sTime.CompareTo(a.sTime);
                return c != 0 ? c : b.sId.CompareTo(a.sId);
            });
            if (isShow)
                _m_wContainer.RefreshMail(_m_lMailList);
        }

        public int GetMailCount()
        {
            return _m_lMailList.Count;
        }

        /// <summary> the mail's place in the list, -1 when it is not there </summary>
        public int GetMailIndex(MailInfo _info)
        {
            if (_info == null)
                return -1;
            for (int i = 0; i < _m_lMailList.Count; i++)
            {
                if (_m_lMailList[i].sId == _info.sId)
                    return i;
            }
            return -1;
        }

        /// <summary> whether there is a mail before (_pre) or after this one </summary>
        public bool GetMailIndexExist(bool _pre, MailInfo _info)
        {
            int index = GetMailIndex(_info);
            if (index < 0)
                return false;
            int next = _pre ? index - 1 : index + 1;
            return next >= 0 && next < _m_lMailList.Count;
        }

        /// <summary>
        /// Opens the mail before (_pre) or after this one, in the window its kind opens in; nothing
        /// happens at either end of the list.
        /// </summary>
        public void ReadMail(bool _pre, MailInfo _info)
        {
            if (!GetMailIndexExist(_pre, _info))
                return;
            int index = GetMailIndex(_info);
            MailInfo mail = _m_lMailList[_pre ? index - 1 : index + 1];
            if (mail.mailMultiType == MailMultiType.SpiedOnReport || mail.mailMultiType == MailMultiType.RevengeReport)
            {
                GUIWndSpiedOnRecord.instance.OpenWnd(mail);
            }
            else if (mail.mailMainType == MailMainType.WarReport)
            {
                GUIWndMailBattleRecord.instance.GetRecordInfoOpenWnd(mail);
            }
            else
            {
                GUIWndSystemMail.instance.OpenWnd(mail);
            }
        }

        /// <summary> ticks or unticks one mail for a batch operation </summary>
        public void RefreshSelect(long _sId, bool _isSelect)
        {
            if (_isSelect)
                _m_hSelectSet.Add(_sId);
            else
                _m_hSelectSet.Remove(_sId);
        }

        public bool IsSelect(long _sId)
        {
            return _m_hSelectSet.Contains(_sId);
        }

        public void HideAllSelect()
        {
            _m_hSelectSet.Clear();
        }
    }
}
