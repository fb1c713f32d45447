/*
 * Parses tutorial step conditions from configuration strings. A list string is split into
 * type:info entries, each kept as a SLGTutorialStepConditionSerializeInfo whose info string
 * becomes a condition object on first access through
 * _AWCGTutorialStepConditionInfo.readStepConditionInfo. Each condition class has a protected
 * constructor and a static readVariable that reads its info string, usually split on ':', into
 * read-only fields; most log an error and return null on null or empty input, and where a number
 * or enum name fails to parse they log an error yet still return the object with the fields set so
 * far. Dealers such as GetTeamHeroNum cast the parsed object and read these fields.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace SLGGame
{
    /// <summary>
    /// Holds one configured condition as its enum type and raw info string; only these two fields
    /// are meant to be stored, the parsed object being rebuilt from them on demand.
    /// </summary>
    [Serializable]
    public class SLGTutorialStepConditionSerializeInfo
    {
        public SLGTutorialStepConditionType stepcondition_type;
        /// <summary>
        /// Everything after the first ':' of the entry, possibly with further colons, or null when
        /// the entry had no ':'.
        /// </summary>
        public string stepCondition_info_str;

        // Non Serializable
        [NonSerialized]
        private bool _m_bHasInit = false;
        /// <summary>
        /// Both cache fields are NonSerialized, so an instance restored from serialized data starts
        /// with no parsed object and parses again on first access.
        /// </summary>
        [NonSerialized]
        private _AWCGTutorialStepConditionInfo _m_eStepConditionInfo;

        /// <summary>
        /// Parses lazily: the first read passes the type and info string to readStepConditionInfo
        /// and caches the object, and a null result throws KeyNotFoundException naming the type and
        /// string. Later reads return the cached value without parsing again.
        /// </summary>
        public _AWCGTutorialStepConditionInfo stepConditionInfo
        {
            get
            {
                if (this._m_bHasInit == false)
                {
                    this._m_bHasInit = true;
                    this._m_eStepConditionInfo = _AWCGTutorialStepConditionInfo.readStepConditionInfo(this.stepcondition_type, this.stepCondition_info_str);
                    if (this._m_eStepConditionInfo == null)
                    {
                        throw new KeyNotFoundException("效果没有读取成功: " + this.stepcondition_type + ":" + this.stepCondition_info_str);
                    }
                }

                return this._m_eStepConditionInfo;
            }
        }

        /// <summary>
        /// Builds one info object per ';'-separated entry without parsing the info part; parsing
        /// waits for stepConditionInfo. Example: "COMMON:X:1:7;SHOW_WINDOW:main" yields type COMMON
        /// with info "X:1:7" and type SHOW_WINDOW with info "main".
        /// </summary>
        public static List<SLGTutorialStepConditionSerializeInfo> readEffectList(string _str)
        {
            // 每一个效果的信息之间用';'来隔离
            // 每一个信息的基本单元为: type,info
            // type: 效果类型
            // info: 效果的描述，具体规则见SLGTutorialStepConditionInfo
            if (_str == null || _str == string.Empty)
            {
                // Null or empty input gives null rather than an empty list, so callers must handle
                // null.
                return null;
            }

            List<SLGTutorialStepConditionSerializeInfo> _result = new List<SLGTutorialStepConditionSerializeInfo>();

            string[] _effect_list = _str.Split(';');
            foreach (string _effect_str in _effect_list)
            {
                // The count of 2 splits only at the first ':', leaving any later colons in the
                // info part for the condition's own reader.
                string[] _effect = _effect_str.Split(new char[] { ':' }, 2);
                if (_effect.Length < 1)
                {
                    continue;
                }
                SLGTutorialStepConditionSerializeInfo _info = new SLGTutorialStepConditionSerializeInfo();
                // Matching is case-insensitive; an unknown name, or an empty entry such as the one
                // after a trailing ';', makes Enum.Parse throw, and since nothing here catches it
                // no list is returned.
                _info.stepcondition_type = (SLGTutorialStepConditionType)Enum.Parse(typeof(SLGTutorialStepConditionType), _effect[0], true);
                _info.stepCondition_info_str = _effect.Length == 2 ? _effect[1] : null;
                _result.Add(_info);
            }

            return _result;
        }
    }

    //战斗胜利条件
    public class SLGTutorialStepConditionBattleResult : _AWCGTutorialStepConditionInfo
    {
        /// <summary>
        /// The constructor is protected so instances come only from readVariable; Index is the
        /// integer parsed from the info string.
        /// </summary>
        protected SLGTutorialStepConditionBattleResult()
        {

        }

        public int Index
        {
            get { return _m_vIndex; }
        }
        private int _m_vIndex;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.BATTLE_RESULT;
            }
        }

        /// <summary>
        /// Reads the whole info string as one integer, so "2" gives Index 2. Null or empty logs and
        /// returns null; a non-integer such as "2:1" logs but still returns an object with Index 0.
        /// </summary>
        public static SLGTutorialStepConditionBattleResult readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionBattleResult example: enum:0, Error Str: " + _str);
                return null;
            }
            SLGTutorialStepConditionBattleResult _result = new SLGTutorialStepConditionBattleResult();

            try
            {
                _result._m_vIndex = int.Parse(_str);
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionBattleResult example: enum:0, Error Str: " + _str);
            }

            return _result;
        }
    }

    /// <summary>
    /// A general condition identified by a SLGTutorialStepConditionCommonType, with a flag for
    /// whether it should be met and optional string parameters.
    /// </summary>
    public class SLGTutorialStepConditionCommon : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionCommon()
        {
        }

        public bool Satisfy
        {
            get { return _m_vSatisfy; }
        }
        private bool _m_vSatisfy;

        public SLGTutorialStepConditionCommonType CommonType
        {
            get { return _m_vCommonType; }
        }
        private SLGTutorialStepConditionCommonType _m_vCommonType;

        public List<string> ParamList
        {
            get { return _m_lParamList; }
        }
        private List<string> _m_lParamList;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.COMMON;
            }
        }

        /// <summary>
        /// Format is commonType[:flag[:param...]], split at every ':'. Example: "X:0:1001:2" gives
        /// CommonType X, Satisfy false and ParamList ["1001", "2"]; "X" alone gives Satisfy true
        /// and a null ParamList.
        /// </summary>
        public static SLGTutorialStepConditionCommon readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionCommon example: enum:FIRST_KILLMONSTER_WINDORC[:1001], Error Str: " + _str);
                return null;
            }

            SLGTutorialStepConditionCommon _result = new SLGTutorialStepConditionCommon();

            string[] _strArr = _str.Split(':');

            try
            {
                _result._m_vCommonType = (SLGTutorialStepConditionCommonType)Enum.Parse(typeof(SLGTutorialStepConditionCommonType), _strArr[0], true);
                if (_strArr.Length > 1)
                {
                    // Only the exact text "0" clears Satisfy; any other second part, such as "1"
                    // or "no", sets it.
                    _result._m_vSatisfy = !_strArr[1].Equals("0");
                }
                else
                {
                    _result._m_vSatisfy = true;
                }
                // ParamList is created only when parameters follow the flag, so it stays null
                // otherwise and readers must check for null.
                if (_strArr.Length > 2)
                {
                    _result._m_lParamList = new List<string>();
                    for (int i = 2; i < _strArr.Length; ++i)
                    {
                        _result._m_lParamList.Add(_strArr[i]);
                    }
                }
            }
            catch (Exception)
            {
                // An unknown type name lands here before any field is set, so the returned object
                // keeps the enum's zero value as CommonType, Satisfy false and a null ParamList.
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionCommon example: enum:FIRST_KILLMONSTER_WINDORC[:1001], Error Str: " + _str);
            }

            return _result;
        }

    }

    //是否有空闲的行军队伍
    public class SLGTutorialStepConditionExistArmySpeedUp : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionExistArmySpeedUp()
        {

        }

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.EXIST_ARMY_SPEEDUP;
            }
        }

        /// <summary>
        /// Takes no parameters: the info string is ignored, and even null or empty input yields a
        /// new object, unlike the other readers.
        /// </summary>
        public static SLGTutorialStepConditionExistArmySpeedUp readVariable(string _str)
        {
            SLGTutorialStepConditionExistArmySpeedUp _result = new SLGTutorialStepConditionExistArmySpeedUp();

            return _result;
        }

    }


    //建筑是否加速(0否1是)
    public class SLGTutorialStepConditionExistBuildingSpeedUp : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionExistBuildingSpeedUp()
        {

        }
        public int Index
        {
            get { return _m_vIndex; }
        }
        private int _m_vIndex;
        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.EXIST_BUILDING_SPEEDUP;
            }
        }

        /// <summary>
        /// Same format as the battle-result reader: one integer, so "1" gives Index 1; null or
        /// empty returns null, and a non-integer logs an error and leaves Index 0.
        /// </summary>
        public static SLGTutorialStepConditionExistBuildingSpeedUp readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionExistBuildingSpeedUp example: enum:0, Error Str: " + _str);
                return null;
            }
            SLGTutorialStepConditionExistBuildingSpeedUp _result = new SLGTutorialStepConditionExistBuildingSpeedUp();

            try
            {
                _result._m_vIndex = int.Parse(_str);
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionExistBuildingSpeedUp example: enum:0, Error Str: " + _str);
            }

            return _result;
        }
    }
    //队员info
    public class SLGTutorialStepConditionExistTeamHero : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionExistTeamHero()
        {

        }
        public int Exist
        {
            get { return _m_vExist; }
        }
        private int _m_vExist; // 0不存在 1存在
        public int TeamIndex
        {
            get { return _m_vTeamIndex; }
        }
        private int _m_vTeamIndex;
        public int HeroIndex
        {
            get { return _m_vHeroIndex; }
        }
        private int _m_vHeroIndex;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.EXIST_TEAM_HERO;
            }
        }

        /// <summary>
        /// Format is exist:team:hero, all integers, with missing parts defaulting to 0. Example:
        /// "1:2:3" gives Exist 1, TeamIndex 2, HeroIndex 3; "1" gives Exist 1 and both indices 0.
        /// </summary>
        public static SLGTutorialStepConditionExistTeamHero readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionExistTeamHero example: enum:0:0, Error Str: " + _str);
                return null;
            }

            string[] _strArr = _str.Split(':');
            SLGTutorialStepConditionExistTeamHero _result = new SLGTutorialStepConditionExistTeamHero();

            try
            {
                // Fields are parsed in order inside one try, so a bad part keeps the values
                // already set and leaves the rest 0: "1:x:3" gives Exist 1, TeamIndex 0, HeroIndex
                // 0.
                if (_strArr.Length > 0)
                    _result._m_vExist = int.Parse(_strArr[0]);
                else
                    _result._m_vExist = 0;

                if (_strArr.Length > 1)
                    _result._m_vTeamIndex = int.Parse(_strArr[1]);
                else
                    _result._m_vTeamIndex = 0;

                if (_strArr.Length > 2)
                    _result._m_vHeroIndex = int.Parse(_strArr[2]);
                else
                    _result._m_vHeroIndex = 0;
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionExistTeamHero example: enum:0:0, Error Str: " + _str);
            }

            return _result;
        }
    }

    /// <summary>
    /// Condition checked by GetAdventureChapter against the keys of LevelMgr's level progress.
    /// </summary>
    public class SLGTutorialStepConditionGetAdventureChapter : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionGetAdventureChapter()
        {

        }
        public bool Exist
        {
            get { return _m_vExist; }
        }
        private bool _m_vExist;
        public int LevelIndex
        {
            get { return _m_vIndex; }
        }
        private int _m_vIndex;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_ADVENTURE_CHAPTER;
            }
        }

        /// <summary>
        /// Format is flag:levelIndex. Any nonzero flag makes Exist true and "0" makes it false; a
        /// missing index is 0. Example: "1:5" gives Exist true and LevelIndex 5, which the dealer
        /// meets only once key 5 is in the level progress.
        /// </summary>
        public static SLGTutorialStepConditionGetAdventureChapter readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetAdventureChapter example: enum:0:0, Error Str: " + _str);
                return null;
            }

            string[] _strArr = _str.Split(':');
            SLGTutorialStepConditionGetAdventureChapter _result = new SLGTutorialStepConditionGetAdventureChapter();

            try
            {
                // If the flag fails to parse, Exist keeps its default false and LevelIndex stays
                // 0, since the index is read after it.
                if (_strArr.Length > 0)
                    _result._m_vExist = int.Parse(_strArr[0]) != 0;
                else
                    _result._m_vExist = true;
                if (_strArr.Length > 1)
                    _result._m_vIndex = int.Parse(_strArr[1]);
                else
                    _result._m_vIndex = 0;
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetAdventureChapter example: enum:0:0, Error Str: " + _str);
            }

            return _result;
        }
    }
    /// <summary>
    /// Condition read by GetGuideTaskReward, which is met while the task with this id is in the
    /// guide task dictionary and its state is not Recieved.
    /// </summary>
    public class SLGTutorialStepConditionGetTaskReward : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionGetTaskReward()
        {

        }
        public int TaskId
        {
            get { return _m_vTaskId; }
        }
        private int _m_vTaskId;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_GUIDETASK_REWARD;
            }
        }

        /// <summary>
        /// Only the first ':'-separated part is used: "102:5" gives TaskId 102 and the 5 is
        /// ignored. A non-integer first part logs an error and leaves TaskId 0.
        /// </summary>
        public static SLGTutorialStepConditionGetTaskReward readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetTaskReward example: enum:102, Error Str: " + _str);
                return null;
            }

            string[] _strArr = _str.Split(':');
            SLGTutorialStepConditionGetTaskReward _result = new SLGTutorialStepConditionGetTaskReward();

            try
            {
                if (_strArr.Length > 0)
                    _result._m_vTaskId = int.Parse(_strArr[0]);
                else
                    _result._m_vTaskId = 0;
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetTaskReward example: enum:102, Error Str: " + _str);
            }

            return _result;
        }
    }

    /// <summary>
    /// Condition read by GetTeamHeroNum, which counts the filled hero slots of team TeamIndex and
    /// compares that count with HeroNum.
    /// </summary>
    public class SLGTutorialStepConditionGetTeamHeroNum : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionGetTeamHeroNum()
        {

        }
        public int Exist
        {
            get { return _m_vExist; }
        }
        private int _m_vExist;
        public int TeamIndex
        {
            get { return _m_vTeamIndex; }
        }
        private int _m_vTeamIndex;
        public int HeroNum
        {
            get { return _m_vHeroNum; }
        }
        private int _m_vHeroNum;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_TEAM_HERO_NUM;
            }
        }

        /// <summary>
        /// Format is exist:team:count. Example: "1:0:3" gives Exist 1, TeamIndex 0 and HeroNum 3,
        /// met when team 0 has exactly three nonzero hero ids; missing parts are 0, so "1" wants
        /// team 0 to have no heroes.
        /// </summary>
        public static SLGTutorialStepConditionGetTeamHeroNum readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetTeamHeroNum example: enum:0:0, Error Str: " + _str);
                return null;
            }

            string[] _strArr = _str.Split(':');
            SLGTutorialStepConditionGetTeamHeroNum _result = new SLGTutorialStepConditionGetTeamHeroNum();

            try
            {
                // As in the team-hero reader, parts are parsed in order, so a bad part keeps
                // earlier values and leaves later ones 0.
                if (_strArr.Length > 0)
                    _result._m_vExist = int.Parse(_strArr[0]);
                else
                    _result._m_vExist = 0;

                if (_strArr.Length > 1)
                    _result._m_vTeamIndex = int.Parse(_strArr[1]);
                else
                    _result._m_vTeamIndex = 0;
                
                if (_strArr.Length > 2)
                    _result._m_vHeroNum = int.Parse(_strArr[2]);
                else
                    _result._m_vHeroNum = 0;
            }
            catch (Exception)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionGetTeamHeroNum example: enum:0:0, Error Str: " + _str);
            }

            return _result;
        }
    }

    /// <summary>
    /// Condition naming a stage type, a UI scene type and an optional view type.
    /// </summary>
    public class SLGTutorialStepConditionInStageScene : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionInStageScene()
        {

        }
        public SLGStageType stageType
        {
            get { return _m_eStageType; }
        }
        private SLGStageType _m_eStageType;
        public SLGUISceneType sceneType
        {
            get { return _m_eSceneType; }
        }
        private SLGUISceneType _m_eSceneType;
        public SLGUIViewType viewType
        {
            get { return _m_sViewType; }
        }
        /// <summary>
        /// The initializer gives MAINCITY whenever the info string has no third part or parsing
        /// fails before reaching it.
        /// </summary>
        private SLGUIViewType _m_sViewType = SLGUIViewType.MAINCITY;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.IN_STAGE_SCENE;
            }
        }

        /// <summary>
        /// Format is stage:scene[:view], each an enum name matched case-insensitively. Fewer than
        /// two parts logs and returns null; parts after the third are ignored.
        /// </summary>
        public static SLGTutorialStepConditionInStageScene readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionInStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
                return null;
            }
            string[] _strArr = _str.Split(':');
            if (_strArr.Length < 2)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionInStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
                return null;
            }
            SLGTutorialStepConditionInStageScene _result = new SLGTutorialStepConditionInStageScene();

            try
            {
                // Parsed in order, so an unknown scene name keeps the parsed stage type, leaves
                // the scene at its default and the view at MAINCITY, and the object is still
                // returned.
                _result._m_eStageType = (SLGStageType)Enum.Parse(typeof(SLGStageType), _strArr[0], true);
                _result._m_eSceneType = (SLGUISceneType)Enum.Parse(typeof(SLGUISceneType), _strArr[1], true);
                if (_strArr.Length >= 3)
                {
                    _result._m_sViewType = (SLGUIViewType)Enum.Parse(typeof(SLGUIViewType), _strArr[2], true);
                }
            }
            catch (Exception)
            {
                Debug.LogError("效果配置错误 - SLGTutorialStepConditionInStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
            }

            return _result;
        }
    }

    /// <summary>
    /// Uses the same stage:scene[:view] format and parsing rules as
    /// SLGTutorialStepConditionInStageScene, under its own condition type.
    /// </summary>
    public class SLGTutorialStepConditionOutStageScene : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionOutStageScene()
        {

        }
        public SLGStageType stageType
        {
            get { return _m_eStageType; }
        }
        private SLGStageType _m_eStageType;
        public SLGUISceneType sceneType
        {
            get { return _m_eSceneType; }
        }
        private SLGUISceneType _m_eSceneType;
        public SLGUIViewType viewType
        {
            get { return _m_sViewType; }
        }
        /// <summary>
        /// MAINCITY unless a third part names another view.
        /// </summary>
        private SLGUIViewType _m_sViewType = SLGUIViewType.MAINCITY;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.OUT_STAGE_SCENE;
            }
        }

        public static SLGTutorialStepConditionOutStageScene readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionOutStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
                return null;
            }
            string[] _strArr = _str.Split(':');
            if (_strArr.Length < 2)
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionOutStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
                return null;
            }
            SLGTutorialStepConditionOutStageScene _result = new SLGTutorialStepConditionOutStageScene();

            try
            {
                _result._m_eStageType = (SLGStageType)Enum.Parse(typeof(SLGStageType), _strArr[0], true);
                _result._m_eSceneType = (SLGUISceneType)Enum.Parse(typeof(SLGUISceneType), _strArr[1], true);
                if (_strArr.Length >= 3)
                {
                    _result._m_sViewType = (SLGUIViewType)Enum.Parse(typeof(SLGUIViewType), _strArr[2], true);
                }
            }
            catch (Exception)
            {
                Debug.LogError("效果配置错误 - SLGTutorialStepConditionOutStageScene example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
            }

            return _result;
        }
    }

    public class SLGTutorialStepConditionShowWindow : _AWCGTutorialStepConditionInfo
    {
        protected SLGTutorialStepConditionShowWindow()
        {
            _m_vUIName = null;
        }

        public string UIName
        {
            get { return _m_vUIName; }
        }
        private string _m_vUIName;

        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.SHOW_WINDOW;
            }
        }

        /// <summary>
        /// Keeps the whole info string as UIName without splitting, so colons stay in the name;
        /// only null or empty input is rejected.
        /// </summary>
        public static SLGTutorialStepConditionShowWindow readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                Debug.LogError("条件配置错误 - SLGTutorialStepConditionType example: enum:monoMain， Error Str: " + _str);
                return null;
            }

            SLGTutorialStepConditionShowWindow _result = new SLGTutorialStepConditionShowWindow();

            _result._m_vUIName = _str;

            return _result;
        }
    }
}
