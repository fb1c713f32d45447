using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The login token the login server handed back on the last good login (LoginSuc's custom
    /// message) and the user it belongs to. Kept in PlayerPrefs so a later start, or a silent
    /// reconnect, can log in with the token instead of the password.
    /// </summary>
    public class WCGLoginTokenSetting : WCGSingleton<WCGLoginTokenSetting>
    {
        private const string _g_uidKey = "WCGLoginToken_UID";
        private const string _g_tokenKey = "WCGLoginToken_Token";

        private string _m_sLoginUID = string.Empty;
        private string _m_sLoginToken = string.Empty;

        /// <summary>
        /// Reads the saved pair back; an empty store leaves both empty.
        /// </summary>
        public void init()
        {
            _m_sLoginUID = PlayerPrefs.GetString(_g_uidKey, string.Empty);
            _m_sLoginToken = PlayerPrefs.GetString(_g_tokenKey, string.Empty);
        }

        public void SaveLoginToken(string _uid, string _token)
        {
            _m_sLoginUID = _uid ?? string.Empty;
            _m_sLoginToken = _token ?? string.Empty;
            PlayerPrefs.SetString(_g_uidKey, _m_sLoginUID);
            PlayerPrefs.SetString(_g_tokenKey, _m_sLoginToken);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Forgets the saved pair (a refused token, or a logout): the next login asks again.
        /// </summary>
        public void ClearSettinInfo()
        {
            SaveLoginToken(string.Empty, string.Empty);
        }

        public string GetLoginUID()
        {
            return _m_sLoginUID;
        }

        public string GetLoginToken()
        {
            return _m_sLoginToken;
        }

        /// <summary>
        /// Both the user and the token are needed for a token login.
        /// </summary>
        public bool HasLoginToken()
        {
            return !string.IsNullOrEmpty(_m_sLoginUID) && !string.IsNullOrEmpty(_m_sLoginToken);
        }
    }
}
