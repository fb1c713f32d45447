using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p002_FightOp;
using GC2GS.p011_MailOp;
using GC2GS.p011_InteractionOp;
using SLGBattle;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The mailbox: mails by id, their count by main type, the unread count, shared war reports,
    /// and the requests for a mail's content, a battle replay and a revenge target, each answered
    /// through the callback given with the request. The mail sub-dealers fill it; the mail windows
    /// read it.
    /// </summary>
    public class MailMgr : Singleton<MailMgr>
    {
        public Dictionary<long, MailInfo> mailInfoDic = new Dictionary<long, MailInfo>();
        /// <summary>War reports opened from a chat share, by mail id.</summary>
        public Dictionary<long, MailInfo> shareReportDic = new Dictionary<long, MailInfo>();
        /// <summary>Mails held, by (int)MailMainType.</summary>
        public Dictionary<int, int> mailCount = new Dictionary<int, int>();
        public int unReadNum;
        /// <summary>Id of the mail about the first world monster hit; -1 while there is none.</summary>
        public long FirstKillMonsterSID = -1;
        /// <summary>Set while a report window is reopened after its replay.</summary>
        public bool IsBattleBack;
        /// <summary>The mail whose replay is playing.</summary>
        public MailInfo CurPlayMailInfo;
        /// <summary>The last replay received.</summary>
        public BattleRecord MailBattleRecord;

        private Action<byte[]> _m_dMailContentCallBack;
        private Action<BattleRecord> _m_dRePlayCallBack;
        private Action<Vector2> _m_dRevengeCallBack;

        public MailMgr()
        {
            InitMail();
        }

        /// <summary>Forgets every mail, on entering the game.</summary>
        public void InitMail()
        {
            mailInfoDic.Clear();
            shareReportDic.Clear();
            mailCount.Clear();
            foreach (MailMainType type in Enum.GetValues(typeof(MailMainType)))
                mailCount[(int)type] = 0;
            unReadNum = 0;
            FirstKillMonsterSID = -1;
            IsBattleBack = false;
            CurPlayMailInfo = null;
            MailBattleRecord = null;
            _m_dMailContentCallBack = null;
            _m_dRePlayCallBack = null;
            _m_dRevengeCallBack = null;
        }

        #region Mail list

        /// <summary>The whole mail list: it replaces what is held.</summary>
        public void GetMail(List<GC2GS_MailInfo> _mails)
        {
            mailInfoDic.Clear();
            FirstKillMonsterSID = -1;
            GetMailNew(_mails, null);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_ALL);
        }

        /// <summary>New mails in, deleted ones out, then the counts are made again.</summary>
        public void GetMailNew(List<GC2GS_MailInfo> _newMails, List<long> _delIds)
        {
            if (_delIds != null)
            {
                for (int i = 0; i < _delIds.Count; i++)
                    _removeMail(_delIds[i]);
            }
            if (_newMails != null)
            {
                for (int i = 0; i < _newMails.Count; i++)
                {
                    MailInfo mail = new MailInfo(_newMails[i]);
                    mailInfoDic[mail.sId] = mail;
                    if (mail.mailMainType == MailMainType.System && mail.mailInfoType == (int)SysMailSubType.FirstHitWorldSomeMonster)
                        FirstKillMonsterSID = mail.sId;
                }
            }
            _recount();
        }

        public void DelMail(List<long> _ids)
        {
            if (_ids == null)
                return;
            for (int i = 0; i < _ids.Count; i++)
                _removeMail(_ids[i]);
            _recount();
        }

        private void _removeMail(long _id)
        {
            mailInfoDic.Remove(_id);
            if (FirstKillMonsterSID == _id)
                FirstKillMonsterSID = -1;
        }

        /// <summary>Counts the unread mails and the mails of each main type (collected ones also count as Collect).</summary>
        private void _recount()
        {
            List<int> keys = new List<int>(mailCount.Keys);
            for (int i = 0; i < keys.Count; i++)
                mailCount[keys[i]] = 0;
            unReadNum = 0;
            foreach (MailInfo mail in mailInfoDic.Values)
            {
                if (!mail.isRead)
                    unReadNum++;
                _addCount(mail.mailMainType);
                if (mail.isCollect)
                    _addCount(MailMainType.Collect);
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_MAINTYPE);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_UNREADNUM, unReadNum);
        }

        private void _addCount(MailMainType _type)
        {
            int count;
            mailCount.TryGetValue((int)_type, out count);
            mailCount[(int)_type] = count + 1;
        }

        /// <summary>The sender shown on a system mail of this kind.</summary>
        public string GetSystemMailSendName(SysMailSubType _type)
        {
            return SLGLanguageSqlite.instance.getLanguage("SysMailSendName_" + (int)_type);
        }

        #endregion

        #region Report kinds

        /// <summary>Win for the report kinds named as won, Fail for those named as lost, Other for the rest.</summary>
        public MailBattleResult GetBattleResult(EnumBattleReport _type)
        {
            if (_type == EnumBattleReport.None)
                return MailBattleResult.None;
            string name = _type.ToString();
            if (name.Contains("Win"))
                return MailBattleResult.Win;
            if (name.Contains("Lose") || name.Contains("Fail"))
                return MailBattleResult.Fail;
            return MailBattleResult.Other;
        }

        /// <summary>Whether the report is of a scouting that succeeded.</summary>
        public bool GetIsSpySuccess(EnumBattleReport _type)
        {
            string name = _type.ToString();
            return name.StartsWith("Scout") && name.EndsWith("_Success");
        }

        #endregion

        #region Requests and their answers

        /// <summary>Asks for a mail's content; _callBack gets the raw content.</summary>
        public void GetBattleDetail(long _mailId, Action<byte[]> _callBack)
        {
            _m_dMailContentCallBack = _callBack;
            GC2GS_011_008_MailContent mes = new GC2GS_011_008_MailContent();
            mes.setId(_mailId);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        public void OnRecvBattleMailContent(byte[] _content)
        {
            Action<byte[]> callBack = _m_dMailContentCallBack;
            _m_dMailContentCallBack = null;
            if (callBack != null)
                callBack(_content);
        }

        /// <summary>Asks for a battle's replay; _callBack gets the record.</summary>
        public void GetBattleRePlay(long _detailsId, Action<BattleRecord> _callBack)
        {
            _m_dRePlayCallBack = _callBack;
            GC2GS_002_003_GetBattleDetail mes = new GC2GS_002_003_GetBattleDetail();
            mes.setId(_detailsId);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        /// <summary>The replay arrived: it is read, kept as MailBattleRecord and handed to the waiting callback.</summary>
        public void ShowBattleDetail(byte[] _content)
        {
            US2FS.US2FS_BattleRecord data = new US2FS.US2FS_BattleRecord();
            data.readPackage(_content);
            BattleRecord record = new BattleRecord();
            record.InitBySerializableStruct(data);
            MailBattleRecord = record;
            Action<BattleRecord> callBack = _m_dRePlayCallBack;
            _m_dRePlayCallBack = null;
            if (callBack != null)
                callBack(record);
        }

        /// <summary>Asks where the attacker of this mail now is; _callBack gets the position.</summary>
        public void RequestGetRevengeInfo(long _mailId, Action<Vector2> _callBack)
        {
            _m_dRevengeCallBack = _callBack;
            GC2GS_011_011_GetRevengeInfo mes = new GC2GS_011_011_GetRevengeInfo();
            mes.setMailId(_mailId);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        public void OnRecvGetRevengeInfo(int _x, int _y)
        {
            Action<Vector2> callBack = _m_dRevengeCallBack;
            _m_dRevengeCallBack = null;
            if (callBack != null)
                callBack(new Vector2(_x, _y));
        }

        /// <summary>Asks for a war report shared in chat.</summary>
        public void GetShareReport(long _userId, long _mailId)
        {
            GC2GS_011_013_GetShareWarReport mes = new GC2GS_011_013_GetShareWarReport();
            mes.setId1(_userId);
            mes.setId2(_mailId);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        /// <summary>A shared war report arrived: it is kept and its report window opens as a shared report (Self for the
        /// lord's own mail, else Other), with no share, delete or collect.</summary>
        public void GetShareReport(GC2GS_MailInfo _info)
        {
            if (_info == null)
                return;
            MailInfo mail = new MailInfo(_info);
            shareReportDic[mail.sId] = mail;
            ShareReportSourceType type = _info.getReceiverId() == Singleton<CharacterMgr>.instance.PlayerId ? ShareReportSourceType.Self : ShareReportSourceType.Other;
            mail.GetMailDetails(_mail => GUIWndMailBattleRecord.instance.OpenWnd(_mail, type));
        }

        #endregion
    }
}
