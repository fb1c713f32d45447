using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// A setting kept on the device under one key. A subclass turns its values into one string
    /// (_makeSettingStr) and reads them back from it (_initSettingStr). The saved string is read
    /// when the object is made and again on init; saveSetting writes the current values.
    /// </summary>
    public abstract class _AALBasicSettingInfo
    {
        private string _m_sSaveKey;

        protected _AALBasicSettingInfo(string _saveKey)
        {
            _m_sSaveKey = _saveKey;
            _loadSetting();
        }

        /// <summary>
        /// Reads the saved string again, for a subclass whose constructor reset its values after
        /// the first read.
        /// </summary>
        public void init()
        {
            _loadSetting();
        }

        public void saveSetting()
        {
            PlayerPrefs.SetString(_m_sSaveKey, _makeSettingStr());
            PlayerPrefs.Save();
        }

        private void _loadSetting()
        {
            if (string.IsNullOrEmpty(_m_sSaveKey) || !PlayerPrefs.HasKey(_m_sSaveKey))
                return;

            _initSettingStr(PlayerPrefs.GetString(_m_sSaveKey));
        }

        protected abstract void _initSettingStr(string _infoStr);

        protected abstract string _makeSettingStr();
    }
}
