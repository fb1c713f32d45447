/*
 * Keeps the remembered login accounts and the current user in Unity PlayerPrefs. Names and
 * passwords are stored as two separate newline-joined strings that pair up by position. LoadUsers
 * reads them once into _m_lAccountList, RecordUser, DeleteUser and ClearRecord change that list,
 * and _saveData rewrites both strings from it. WCGAccountInfo is the entry type, and its ToString
 * reuses one StringBuilder per instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.IO;

namespace SLGGame
{
    public class WCGAccountInfo
    {
        public string userName;
        public string password;
        public string playerInfo;
        
        public WCGAccountInfo()
        {
            userName = null;
            password = null;
            playerInfo = null;
        }

        public WCGAccountInfo(string _userName, string _password, string _playerInfo = "")
        {
            userName = _userName;
            password = _password;
            playerInfo = _playerInfo;
        }

        public override string ToString()
        {
            // Clearing the shared builder first keeps text from an earlier call out of the result.
            sb.Length = 0;
            if (!string.IsNullOrEmpty(userName))
            {
                sb.Append("userName: " + userName);
            }
            if (!string.IsNullOrEmpty(userName))
            {
                sb.Append("  password: " + password);
            }
            if (!string.IsNullOrEmpty(playerInfo))
            {
                sb.Append("  playerInfo: " + playerInfo);
            }
            return sb.ToString();
        }

        StringBuilder sb = new StringBuilder();
    }

    public class WCGAccountMgr : Singleton<WCGAccountMgr>
    {
        public string User{ get; set;}
        public long UID{ get; set;}

        /// <summary>
        /// PlayerPrefs key for the user set by setCurUseUser; LoadUsers reads it back.
        /// </summary>
        private const string LocalKey_MJUser = "MJUser";

        const string accountRecordKey = "RecordAccount";
        const string pswRecordKey = "RecordPsw";

        /// <summary>
        /// The getter returns an empty string when the key was never written, so LoadUsers reads no
        /// lines instead of failing.
        /// </summary>
        string RecordAccount
        {
            get
            {
                if(PlayerPrefs.HasKey(accountRecordKey))
                {
                    return PlayerPrefs.GetString(accountRecordKey);
                }
                return string.Empty;
            }
            set
            {
                PlayerPrefs.SetString(accountRecordKey, value);
            }
        }

        string RecordPsw
        {
            get
            {
                if(PlayerPrefs.HasKey(pswRecordKey))
                {
                    return PlayerPrefs.GetString(pswRecordKey);
                }
                return string.Empty;
            }
            set
            {
                PlayerPrefs.SetString(pswRecordKey, value);
            }

        }

        /// <summary>
        /// Shallow copy: callers can add or remove items without touching the manager, but edits to
        /// the returned WCGAccountInfo objects change the stored ones.
        /// </summary>
        public List<WCGAccountInfo> cloneList()
        {
            List<WCGAccountInfo> retList = new List<WCGAccountInfo>();
            retList.AddRange(_m_lAccountList);

            return retList;
        }

        /// <summary>
        /// Set by the first LoadUsers call and never cleared in this class, so later calls,
        /// including the one inside DeleteUser, keep the in-memory list unchanged.
        /// </summary>
        bool _m_bIsInited = false;

        List<WCGAccountInfo> _m_lAccountList = new List<WCGAccountInfo>();

        public void LoadUsers()
        {
            if (_m_bIsInited)
            {
                return;
            }
            _m_bIsInited = true;

            _m_lAccountList.Clear();

            StringReader sr, srPsw;
            sr = new StringReader(RecordAccount);
            srPsw = new StringReader(RecordPsw);

            // Each pass reads one name line and one password line. The loop stops as soon as
            // either reader runs out, so each name pairs with the password at the same position.
            // For example, "a\nb\n" and "p1\np2\n" give the accounts a/p1 and b/p2.
            while (sr.Peek() > 0 && srPsw.Peek() > 0)
            {
                _addUser(sr.ReadLine(), srPsw.ReadLine());
            }
            if (PlayerPrefs.HasKey(LocalKey_MJUser))
            {
                User = PlayerPrefs.GetString(LocalKey_MJUser);
            }

            return;
        }

        /// <summary>
        /// Updates the password when the name is already listed, otherwise appends the pair, then
        /// rewrites storage. LoadUsers should run first: _saveData writes only what is in memory,
        /// so stored records not yet loaded would be replaced.
        /// </summary>
        public void RecordUser(string _user, string _psw)
        {
            Debug.Log("RecordUser......user: " + User);

            WCGAccountInfo ai = getAccountInfo(_user);
            if (ai == null)
            {
                _addUser(_user, _psw);
            }
            else
            {
                ai.password = _psw;
            }

            _saveData();
        }

        public void setCurUseUser(string _user)
        {
            User = _user;
            PlayerPrefs.SetString(LocalKey_MJUser, _user);
        }

        /// <summary>
        /// Loads first so the removal works on the stored list. Storage is rewritten only when a
        /// matching name was actually removed.
        /// </summary>
        public void DeleteUser(string _user)
        {
            LoadUsers();

            if (!_removeUser(_user))
            {
                return;
            }

            _saveData();

            return;
        }

        /// <summary>
        /// Empties both the list and the stored strings. The current-user key is left as it is.
        /// </summary>
        public void ClearRecord()
        {
            _m_lAccountList.Clear();

            RecordAccount = string.Empty;
            RecordPsw = string.Empty;
        }

        public WCGAccountInfo getAccountInfo(string _userName)
        {
            if (_userName == null)
            {
                return null;
            }

            WCGAccountInfo retAccount = null;
            for (int i = 0; i < _m_lAccountList.Count; i++)
            {
                retAccount = _m_lAccountList[i];
                if (retAccount == null)
                {
                    continue;
                }

                // Exact, case-sensitive match, and the first match wins. userName is never null
                // here because _addUser rejects empty names.
                if (retAccount.userName.Equals(_userName))
                {
                    return retAccount;
                }
            }

            return null;
        }

        protected void _addUser(string _username, string _password)
        {
            WCGAccountInfo newAccount = new WCGAccountInfo(_username, _password, string.Empty);
            // A pair with an empty name or password is dropped. This keeps the two stored strings
            // the same length, so their lines stay aligned.
            if (string.IsNullOrEmpty(newAccount.userName) || string.IsNullOrEmpty(newAccount.password))
            {
                return;
            }

            _m_lAccountList.Add(newAccount);
        }

        protected bool _removeUser(string _username)
        {
            WCGAccountInfo retAccount = null;
            for (int i = 0; i < _m_lAccountList.Count; i++)
            {
                retAccount = _m_lAccountList[i];
                if (retAccount == null)
                {
                    continue;
                }

                if (retAccount.userName.Equals(_username))
                {
                    // Removes only the first entry with that name, then stops.
                    _m_lAccountList.RemoveAt(i);

                    return true;
                }
            }

            return false;
        }

        protected void _saveData()
        {
            StringBuilder sr = new StringBuilder();
            StringBuilder srPsw = new StringBuilder();

            WCGAccountInfo retAccount = null;
            for (int i = 0; i < _m_lAccountList.Count; i++)
            {
                retAccount = _m_lAccountList[i];
                if (retAccount == null)
                {
                    continue;
                }

                // Each entry adds one line to both builders, so line n of each string belongs to
                // the same account.
                sr.AppendLine(retAccount.userName);
                srPsw.AppendLine(retAccount.password);
            }

            RecordAccount = sr.ToString();
            RecordPsw = srPsw.ToString();

            return;
        }
    }
}
