/*
 * Keeps one persisted number, the auto-expand resource number shown on the export screen, under
 * the "_export_setting" key through a lazily created shared instance. setAutoExpandAssetVersion
 * updates the number and saves it through the base class. The _makeSettingStr and _initSettingStr
 * overrides turn the number into a string and read it back.
 */
using GarvaFen;
using System.Text;

namespace SLGGame
{
    public class ExportSetting : _AALBasicSettingInfo
    {

        private static ExportSetting _g_instance;
        private static string _m_sAIExportPath = "_export_setting";
        
        private long _m_lAutoExpandResNum;
        private long _m_lOriginAutoExpandResNum;

        public ExportSetting(string _savePath) : base(_savePath)
        {
            _m_lAutoExpandResNum = 0; 
        }

        /// <summary>
        /// The new modifier hides the inherited instance member. The object is created on first
        /// access with the export key.
        /// </summary>
        public static new ExportSetting instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new ExportSetting(_m_sAIExportPath);
                }
                return _g_instance;
            }
        }

        // 在导出界面的自动扩展资源号
        public long autoExpandResNum
        {
            get
            {
                return _m_lAutoExpandResNum; ;
            }
        }

        #region 配置的保持
        public const char settingLocalSaveSplit = '|';

        /// <summary>
        /// Writes the number followed by a trailing '|'. For example, 42 becomes "42|", Split gives
        /// ["42", ""] on reload, and only the first part is read.
        /// </summary>
        protected override string _makeSettingStr()
        {
            StringBuilder _proStrBuilder = new StringBuilder();
            _proStrBuilder.Append(_m_lAutoExpandResNum);
            _proStrBuilder.Append(settingLocalSaveSplit);

            return _proStrBuilder.ToString();
        }

        protected override void _initSettingStr(string _infoStr)
        {
            if (string.IsNullOrEmpty(_infoStr)) return;

            string[] _propKeyList = _infoStr.Split(settingLocalSaveSplit);
            if (_propKeyList.Length > 0)
            {
                _m_lAutoExpandResNum = long.Parse(_propKeyList[0]);
                _m_lOriginAutoExpandResNum = _m_lAutoExpandResNum;
            }           
        }

        public void setAutoExpandAssetVersion(long _autoExpandAssetVersion)
        {
            // Zero means no value: it leaves the stored number unchanged and skips the save.
            if (_autoExpandAssetVersion == 0)
                return;

            _m_lAutoExpandResNum = _autoExpandAssetVersion;
            saveSetting();
        }


        #endregion
    }
}
