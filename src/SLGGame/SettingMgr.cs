/*
 * Holds the player's game settings: sound and music switches and volumes, battle effect level,
 * priority selection, march animation, battle speed, auto battle and visit display, plus the app
 * language, push switches and bound platform accounts. The two switches, two volumes and the
 * battle effect type are kept locally through LocalSave, and Init loads them or writes defaults.
 * Each setter does nothing when the value is unchanged. Otherwise, unless its init flag is set, it
 * sends a change-setting message through ReqSaveSetting, and the audio setters also update
 * PlayAudioMgr. RecSetting resets everything through Init(true) and then applies the server's
 * type/value pairs. Push switches use a request/response pair, where ReqSetPush records the
 * pending change and RecSetPush applies it.
 */
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    public class SettingMgr : Singleton<SettingMgr>
    {
        /// <summary>
        /// PlayerPrefs key under which SetLanguage stores the language as its int value.
        /// </summary>
        public static string LanguageKey = "LanguageType";

        /// <summary>
        /// LocalSave keys; only these five settings are stored on the device, the rest live in
        /// fields and are sent to the server.
        /// </summary>
        private const string slgMusicToggle = "slgMusicToggle";
        private const string slgAudioToggle = "slgAudioToggle";
        private const string slgMusicVolume = "slgMusicVolume";
        private const string slgAudioVolume = "slgAudioVolume";
        private const string slgBattleEffectType = "slgBattleEffectType";

        // 默认语言
        private const EWCGLanguage defaultLanguage = EWCGLanguage.en_US;

        /// <summary>
        /// GetIsBind treats any entry here as a bound account.
        /// </summary>
        public Dictionary<int, string> platAccountName;
        public string firebaseMessageToken;

        public bool musicToggle;
        public bool audioToggle;
        /// <summary>
        /// Whole numbers; the setters divide by 100 before handing them to PlayAudioMgr, so 60
        /// becomes 0.6.
        /// </summary>
        public int musicVolume;
        public int audioVolume;
        public const float musicMaxVolume = 100f;
        public const float audioMaxVolume = 100f;
        public BattleEffectType battleEffectType;
        public AdvanceSelect advanceSelect;
        public bool marchAnim;
        /// <summary>
        /// Sent to the server as speed times 100, truncated, so 1.5 goes out as 150.
        /// </summary>
        public float battleSpeed;
        public bool isAutoFight;
        public bool isVisitShow;

        /// <summary>
        /// Set by every volume change, including defaults written by Init; SaveVolumn sends only
        /// the volumes whose flag is set.
        /// </summary>
        public bool musicVolumeChange;//是否修改过背景音乐音量
        public bool audioVolumeChange;//是否修改过音效音量

        public bool showServer;//是否显示服务器id
        public EWCGAppLoginPlatformType mainPlatType { get; private set; }

        /// <summary>
        /// One byte per push type, where 1 means on; it stays empty until RecLoadPush receives a
        /// non-empty list.
        /// </summary>
        private List<byte> pushList;

        /// <summary>
        /// Records the flag passed to the latest SetLanguage call, set even when that call changes
        /// nothing.
        /// </summary>
        public bool relogin;

        public SettingMgr()
        {
            // Loads stored settings as soon as the singleton is built; Init touches neither
            // pushList nor platAccountName, so creating them afterwards is fine.
            Init();

            pushList = new List<byte>();

            platAccountName = new Dictionary<int, string>();
        }

        /// <summary>
        /// Resets the main platform to GOOGLE and passes true as each setter's init flag, so
        /// nothing is sent to the server or PlayAudioMgr. Auto fight, battle speed, priority
        /// selection, march animation and visit display are not stored locally and go back to
        /// false, 1, March, true and true. Because setters skip unchanged values, a default equal
        /// to the current field leaves the stored value as it is.
        /// </summary>
        public void Init(bool _isInit = false)
        {
            mainPlatType = EWCGAppLoginPlatformType.GOOGLE;
            // On construction the field is already false, so this returns at once; on later Init
            // calls it turns auto fight off.
            SetAutoFight(false, true);
            // A missing key means a first run; _isInit forces the default even when a value was
            // saved.
            if (!LocalSave.HasKey(slgMusicToggle) || _isInit)

            {
                // 第一次显示默认
                SetMusicToggle(true, true);
            }
            else

            {
                musicToggle = LocalSave.GetBool(slgMusicToggle);
            }
            if (!LocalSave.HasKey(slgAudioToggle) || _isInit)
            {
                // 第一次显示默认
                SetAudioToggle(true, true);
            }

            else
            {
                audioToggle = LocalSave.GetBool(slgAudioToggle);
            }
            if (!LocalSave.HasKey(slgMusicVolume) || _isInit)
            {
                // 第一次显示默认
                SetMusicVolume(60, true);
            }

            else
            {
                musicVolume = LocalSave.GetInt(slgMusicVolume);
            }
            if (!LocalSave.HasKey(slgAudioVolume) || _isInit)
            {
                // 第一次显示默认
                SetAudioVolume(60, true);
            }

            else
            {
                audioVolume = LocalSave.GetInt(slgAudioVolume);
            }
            // Battle speed is not stored locally, so each Init resets it to 1 until RecSetting
            // restores the server value.
            SetBattleSpeed(1, true);
            if (!LocalSave.HasKey(slgBattleEffectType) || _isInit)
            {
                // 第一次显示默认
                SetBattleEffectType(BattleEffectType.Middle, true);
            }

            else
            {
                battleEffectType = (BattleEffectType)(LocalSave.GetInt(slgBattleEffectType));
            }
            SetAdvanceSelect(AdvanceSelect.March, true);
            SetMarchAnim(true, true);
            SetVisitShow(true, true);
        }

        /// <summary>
        /// Updates LocalSave and the field. Outside init it also sends 1 or 0 to the server and
        /// switches background music.
        /// </summary>
        public void SetMusicToggle(bool _open, bool _init = false)
        {
            if (_open == musicToggle)
            {
                return;
            }
            LocalSave.SetBool(slgMusicToggle, _open);
            musicToggle = _open;
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.GameMusic, _open);
                Singleton<PlayAudioMgr>.instance.SetBGMSwitch(_open);
            }
        }

        public void SetAudioToggle(bool _open, bool _init = false)
        {
            if (_open == audioToggle)
            {
                return;
            }
            LocalSave.SetBool(slgAudioToggle, _open);
            audioToggle = _open;
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.GameSound, _open);
                Singleton<PlayAudioMgr>.instance.SetAllEffectAudioSwitch(_open);
            }
        }

        /// <summary>
        /// Volume changes are not sent to the server here; they only mark the change for
        /// SaveVolumn.
        /// </summary>
        public void SetMusicVolume(int _value, bool _init = false)
        {
            if (_value == musicVolume)
            {
                return;
            }
            LocalSave.SetInt(slgMusicVolume, _value);
            musicVolumeChange = true;
            musicVolume = _value;
            if (!_init)
            {
                Singleton<PlayAudioMgr>.instance.SetBGMVolume(_value / 100f);
            }
        }

        public void SetAudioVolume(int _value, bool _init = false)
        {
            if (_value == audioVolume)
            {
                return;
            }
            LocalSave.SetInt(slgAudioVolume, _value);
            audioVolumeChange = true;
            audioVolume = _value;
            if (!_init)
            {
                Singleton<PlayAudioMgr>.instance.SetAllEffectAudioVolume(_value / 100f);
            }
        }

        /// <summary>
        /// Stores locally, notifies the server outside init, and only then updates the field.
        /// </summary>
        public void SetBattleEffectType(BattleEffectType _type, bool _init = false)
        {
            if (_type == battleEffectType)
            {
                return;
            }
            LocalSave.SetInt(slgBattleEffectType, (int)_type);
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.GameScreen, (int)_type);
            }
            battleEffectType = _type;
        }

        /// <summary>
        /// Kept only in the field and on the server, with no local copy.
        /// </summary>
        public void SetAdvanceSelect(AdvanceSelect _type, bool _init = false)
        {
            if (_type == advanceSelect)
            {
                return;
            }
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.PrioritySelection, (int)_type);
            }
            advanceSelect = _type;
        }

        public void SetMarchAnim(bool _open, bool _init = false)
        {
            if (_open == marchAnim)
            {
                return;
            }
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.MarchingAnimation, _open);
            }
            marchAnim = _open;
        }

        /// <summary>
        /// Compared with exact float equality, then sent as an int: 1.5 becomes 150, and RecSetting
        /// divides by 100 to restore it.
        /// </summary>
        public void SetBattleSpeed(float _speed, bool _init = false)
        {
            if (_speed == battleSpeed)
            {
                return;
            }
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.CombatAcceleration, (int)(_speed*100));
            }
            battleSpeed = _speed;
        }

        public void SetAutoFight(bool _isAutoFight, bool _init = false)
        {
            if (_isAutoFight == isAutoFight)
            {
                return;
            }
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.AutoBattle, _isAutoFight);
            }
            isAutoFight = _isAutoFight;
        }

        /// <summary>
        /// No unchanged-value check, so every call without init sends a message even when the value
        /// is the same.
        /// </summary>
        public void SetVisitShow(bool _isVisitShow, bool _init = false)
        {
            if (!_init)
            {
                ReqSaveSetting(PlayerSettingType.VisitShow, _isVisitShow);
            }
            isVisitShow = _isVisitShow;
        }

        /// <summary>
        /// Sends the current volume for each flag that is set; the flags are not cleared here.
        /// </summary>
        public void SaveVolumn()
        {
            if (musicVolumeChange)
            {
                ReqSaveSetting(PlayerSettingType.GameMusicVolume, musicVolume);
            }
            if (audioVolumeChange)
            {
                ReqSaveSetting(PlayerSettingType.GameSoundVolume, audioVolume);
            }
        }

        /// <summary>
        /// A type beyond the end of the list counts as on. With an empty list every type reads
        /// true; with [1,0], type 1 is false and type 5 is true.
        /// </summary>
        public bool GetPushToggle(int _type)
        {
            return pushList == null || pushList.Count <= _type || pushList[_type] == 1;
        }

        // 设置应用语言
        public void SetLanguage(EWCGLanguage _language, bool _relogin = false)
        {
            relogin = _relogin;
            // Unknown picks the default language only when none is set yet; otherwise the current
            // language is kept.
            if (_language == EWCGLanguage.unknown)
            {
                if (Language == EWCGLanguage.unknown)
                {
                    _language = defaultLanguage;
                }
                else
                {
                    return;
                }
            }

            if (_language == Language)
            {
                return;
            }

            // The setter also pushes the new language to AIHelpMgr.
            Language = _language;

            // 清空游戏内国际化语言包
            SLGLanguageSqlite.instance.clearLanguageMap();
            // Both cached language maps are emptied so later lookups use the new language.
            SLGPlatLanguageSqlite.instance.clearLanguageMap();
            // The language change is reported to the server only when a listener instance exists.
            if (null != WCGGSClientListener.instance)
            {
                WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_010_SetLanguageType((int)Language));
            }
            // A write failure is only logged, so the in-memory language change still stands.
            try
            {
                PlayerPrefs.SetInt(LanguageKey, (int)Language);
            }
            catch (System.Exception ex)
            {
                Debug.LogErrorFormat("写入语言类别到 PlayerPrefs 出错，怀疑权限不够！ errmsg:{0}", ex.Message);
            }
        }
        /// <summary>
        /// Applies a known device language, then falls back to en_US if no language is set yet. For
        /// example, a first call with unknown skips the first branch and lands on en_US.
        /// </summary>
        public void setDeviceLanguage(EWCGLanguage _languageType)
        {
            if (_languageType != EWCGLanguage.unknown)
            {
                SetLanguage(_languageType);
            }
            if (Language == EWCGLanguage.unknown)
            {
                SetLanguage(EWCGLanguage.en_US);
            }
            Debug.Log("Cloud-----sdk-设置当前游戏语言为设备语言：" + _languageType.ToString());
        }
    
        // 获取应用翻译目标语言
        public string GetTranslateTarget()
        {
            // Any language not listed in the switch maps to "en".
            string result = "en";
            switch (Language)
            {
                case EWCGLanguage.zh_CN:
                    result = "zh-CN";
                    break;
                case EWCGLanguage.zh_TW:
                    result = "zh-TW";
                    break;
                case EWCGLanguage.ru_RU:
                    result = "ru";
                    break;
                case EWCGLanguage.ko_KR:
                    result = "ko";
                    break;
                case EWCGLanguage.ja_JP:
                    result = "ja";
                    break;
                case EWCGLanguage.tr_TR:
                    result = "tr";
                    break;
            }
            return result;
        }
        public bool GetIsBind()
        {
            return platAccountName.Count > 0;
        }

        /// <summary>
        /// The enum name is the lookup key for the translated title, except FACEBOOK, which uses
        /// "FB".
        /// </summary>
        public string GetPlatTitle(EWCGAppLoginPlatformType _type)
        {
            string platTitle = _type.ToString();
            switch (_type)
            {
                case EWCGAppLoginPlatformType.FACEBOOK:
                    platTitle = "FB";
                    break;
            }
            platTitle = SLGLanguageSqlite.instance.GetLanguage(platTitle);
            return platTitle;
        }

        public void ReqLoadPush()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_029_001_JPushSwitchLoad.make_029_001_JPushSwitchLoad());
        }

        /// <summary>
        /// Sends only when the requested state differs from GetPushToggle. The pending type and
        /// state are kept for RecSetPush, and a second request before the reply replaces them.
        /// </summary>
        public void ReqSetPush(int _type, bool _open)
        {
            if (GetPushToggle(_type) != _open)
            {
                setPushType = _type;
                setPushOpen = _open;
                WCGGSClientListener.instance.sendMesByLog(GCWriter_029_002_JPushSwitchSetting.make_029_002_JPushSwitchSetting(_type, _open));
            }
        }

        public void ReqSaveSetting(PlayerSettingType _type, bool _open)
        {
            ReqSaveSetting(_type, _open ? 1 : 0);
        }

        /// <summary>
        /// Both overloads end here; bool settings arrive as 1 or 0.
        /// </summary>
        public void ReqSaveSetting(PlayerSettingType _type, int value)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_032_001_ChangeSetting.make_032_001_ChangeSetting((int)_type, value));
        }

        /// <summary>
        /// Starts as unknown, so the first SetLanguage call applies a language, falling back to
        /// the default for unknown.
        /// </summary>
        private EWCGLanguage _m_language = EWCGLanguage.unknown;

        /// <summary>
        /// The setter is private, so outside code changes the language only through SetLanguage or
        /// setDeviceLanguage.
        /// </summary>
        public EWCGLanguage Language
        {
            get
            {
                return _m_language;
            }

            private set
            {
                _m_language = value;
                Singleton<AIHelpMgr>.instance.setSDKLanguage();
            }
        }

        /// <summary>
        /// A null or empty reply is ignored, and the previous list is kept.
        /// </summary>
        public void RecLoadPush(List<byte> _list)
        {
            if (_list == null || _list.Count == 0)
            {
                return;
            }
            pushList.Clear();
            pushList.AddRange(_list);
        }

        /// <summary>
        /// Pending push change recorded by ReqSetPush.
        /// </summary>
        int setPushType;
        bool setPushOpen;

        public void RecSetPush()
        {
            // If the pending type lies beyond the list, nothing is stored and GetPushToggle keeps
            // reporting it as on.
            if (pushList.Count > setPushType)
            {
                pushList[setPushType] = (byte)(setPushOpen ? 1 : 0);
            }
        }

        /// <summary>
        /// Init(true) first restores defaults, so any setting absent from the server lists keeps
        /// its default. Only the five locally kept settings are written to LocalSave. Nothing is
        /// sent back to the server or to PlayAudioMgr here.
        /// </summary>
        public void RecSetting(List<int> _typeList, List<int> _valueList)
        {
            Init(true);
            if (_typeList == null || _valueList == null)
            {
                return;
            }
            // Pairs are matched by index; with 3 types and 2 values only 2 pairs are applied.
            int i, max = System.Math.Min(_typeList.Count, _valueList.Count);
            for (i = 0; i < max; i++)
            {
                PlayerSettingType type = (PlayerSettingType)_typeList[i];
                int value = _valueList[i];
                // Any value other than 1 counts as off.
                bool switchOpen = value == 1;
                // Types not listed below are skipped.
                switch (type)
                {
                    case PlayerSettingType.CombatAcceleration:
                        // A value of 150 gives 1.5; a value of 0 is replaced by 1.0.
                        battleSpeed = (value) / 100f;
                        if (0f == battleSpeed)
                        {
                            battleSpeed = 1.0f;
                        }
                        break;
                    case PlayerSettingType.MarchingAnimation:
                        marchAnim = switchOpen;
                        break;
                    case PlayerSettingType.PrioritySelection:
                        advanceSelect = (AdvanceSelect)value;
                        break;
                    case PlayerSettingType.GameScreen:
                        LocalSave.SetInt(slgBattleEffectType, value);
                        battleEffectType = (BattleEffectType)value;
                        break;
                    case PlayerSettingType.GameMusic:
                        LocalSave.SetBool(slgMusicToggle, switchOpen);
                        musicToggle = switchOpen;
                        break;
                    case PlayerSettingType.GameSound:
                        LocalSave.SetBool(slgAudioToggle, switchOpen);
                        audioToggle = switchOpen;
                        break;
                    case PlayerSettingType.GameMusicVolume:
                        LocalSave.SetInt(slgMusicVolume, value);
                        musicVolume = value;
                        break;
                    case PlayerSettingType.GameSoundVolume:
                        LocalSave.SetInt(slgAudioVolume, value);
                        audioVolume = value;
                        break;
                    case PlayerSettingType.AutoBattle:
                        isAutoFight = switchOpen;
                        break;
                    case PlayerSettingType.VisitShow:
                        isVisitShow = switchOpen;
                        break;
                }
            }
        }
    }
}
