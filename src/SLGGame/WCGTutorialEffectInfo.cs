/*
 * Turns a tutorial effect type and its parameter string into a typed effect object. readEffectInfo
 * picks the subclass matching the enum value and calls its static readVariable. That method splits
 * the text on ':' where needed, parses the parts and fills private fields exposed through
 * read-only properties. Each subclass reports its own enum value through effectType, and protected
 * constructors mean instances are built through readVariable. Bad input is handled differently per
 * class: some return null, some log and return a partly filled object, and some let Enum.Parse
 * throw.
 */
using System;

namespace SLGGame
{
    /// <summary>  效果信息基类  </summary>
    [Serializable]
    public abstract class _AWCGTutorialEffectInfo
    {
        protected _AWCGTutorialEffectInfo()
        {
        }
        /// <summary>
        /// Each subclass in this file returns the fixed value that selects it in readEffectInfo.
        /// </summary>
        public abstract SLGTutorialEffectType effectType { get; }

        /// <summary>
        /// An if-chain on _effectType, where each branch hands the raw string to one class's
        /// readVariable unchanged.
        /// </summary>
        public static _AWCGTutorialEffectInfo readEffectInfo(SLGTutorialEffectType _effectType, string _infoStr)
        {
            if (_effectType == SLGTutorialEffectType.SHOW_EFFECT)
            {
                return SLGTutorialEffectShowEffect.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.RECEIVE_PROTOCOL)
            {
                return WCGTutorialEffectRecProtocol.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.SWITCH_FOCUS_IMMEDIATELY)
            {
                return WCGTutorialEffectMoveFocusImmediately.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.MOVE_FOCUS)
            {
                return WCGTutorialEffectMoveFocus.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.MOVE_FOCUS_BUILDING)
            {
                return WCGTutorialEffectMoveFocusBuilding.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.FIRST_ENTER_GAME)
            {
                return SLGTutorialEffectFirstEnterGame.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.FIRST_ENTER_BATTLE)
            {
                return SLGTutorialEffectFirstEnterBattle.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.ENTER_ADVENTURE)
            {
                return SLGTutorialEffectEnterAdventure.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.ENTER_ADVENTURE_LEVEL)
            {
                return SLGTutorialEffectEnterAdventureLevel.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.END_ADVENTURE)
            {
                return SLGTutorialEffectEndAdventure.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.BEGIN_BATTLE)
            {
                return SLGTutorialEffectBeginBattle.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.MEET_BOSS)
            {
                return SLGTutorialEffectMeetBoss.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.KILL_BOSS)
            {
                return SLGTutorialEffectKillBoss.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.BATTLE_HIDE_FUNC)
            {
                return SLGTutorialEffectHideBattleFunc.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.TUTORIAL_DONE)
            {
                return SLGTutorialEffectTutorialDone.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.TUTORIAL_NEXT)
            {
                return SLGTutorialEffectTutorialNext.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.SWITCH_STAGE_SCENE)
            {
                return WCGTutorialEffectSetTutorialSwitch.readVariable(_infoStr);
            }
            else if (_effectType == SLGTutorialEffectType.HIDE_WINDOW)
            {
                return WCGTutorialEffectHideWindow.readVariable(_infoStr);
            }

            // Reached for any effect type not tested above.
            return null;
        }
    }

    //开战
    public class SLGTutorialEffectBeginBattle : _AWCGTutorialEffectInfo
    {
        /// <summary>
        /// NONE is the value until readVariable assigns the parsed one.
        /// </summary>
        protected SLGTutorialEffectBeginBattle()
        {
            _m_eEffectSpecialType = SLGTutorialEffectSpecialType.NONE;
        }

        SLGTutorialEffectSpecialType _m_eEffectSpecialType;

        public SLGTutorialEffectSpecialType EffectSpecialType { get { return _m_eEffectSpecialType; } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.BEGIN_BATTLE; } }

        /// <summary>
        /// The whole string is parsed as one case-insensitive enum name with no try block, so an
        /// unknown name or null makes Enum.Parse throw to the caller.
        /// </summary>
        public static SLGTutorialEffectBeginBattle readVariable(string _str)
        {
            SLGTutorialEffectBeginBattle tRet = new SLGTutorialEffectBeginBattle();
            tRet._m_eEffectSpecialType = (SLGTutorialEffectSpecialType)Enum.Parse(typeof(SLGTutorialEffectSpecialType), _str, true);
            return tRet;
        }
    }

    //离开副本 
    public class SLGTutorialEffectEndAdventure : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectEndAdventure()
        {
        }

        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.END_ADVENTURE; } }

        /// <summary>
        /// The parameter string is ignored; this effect carries no data.
        /// </summary>
        public static SLGTutorialEffectEndAdventure readVariable(string _str)
        {
            return new SLGTutorialEffectEndAdventure();
        }
    }

    //进入副本
    public class SLGTutorialEffectEnterAdventure : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectEnterAdventure()
        {
        }

        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.ENTER_ADVENTURE; } }

        /// <summary>
        /// The parameter string is ignored here as well.
        /// </summary>
        public static SLGTutorialEffectEnterAdventure readVariable(string _str)
        {
            return new SLGTutorialEffectEnterAdventure();
        }
    }

    //进入副本关卡
    public class SLGTutorialEffectEnterAdventureLevel : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectEnterAdventureLevel()
        {
            _m_eEffectDragType = EWCGTutorialEffectDragWndType.NONE;
        }

        EWCGTutorialEffectDragWndType _m_eEffectDragType;
        int _m_iLevel;

        public EWCGTutorialEffectDragWndType EffectDragType { get { return _m_eEffectDragType; } }
        public int Level { get { return _m_iLevel;  } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.ENTER_ADVENTURE_LEVEL; } }

        /// <summary>
        /// Expects an EWCGTutorialEffectDragWndType name, a ':', then an integer level; any parts
        /// after the second are ignored.
        /// </summary>
        public static SLGTutorialEffectEnterAdventureLevel readVariable(string _str)
        {
            string[] tArrStr = _str.Split(':');
            // Fewer than two parts, for example no ':' at all, returns null instead of an object.
            if (tArrStr.Length < 2)
            {
                UnityEngine.Debug.LogError("教程窗口AdventureLevel配置错误 - SLGTutorialEffectEnterAdventureLevel example: enum:LevelID Error Str: " + _str);
                return null;
            }
            SLGTutorialEffectEnterAdventureLevel tRet = new SLGTutorialEffectEnterAdventureLevel();
            // If a parse fails, the error is logged and the object is still returned. A bad level
            // keeps the parsed drag type with level 0, and a bad drag type leaves NONE with level
            // 0.
            try
            {
                tRet._m_eEffectDragType = (EWCGTutorialEffectDragWndType)Enum.Parse(typeof(EWCGTutorialEffectDragWndType), tArrStr[0], true);
                tRet._m_iLevel = int.Parse(tArrStr[1]);
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("教程窗口AdventureLevel配置错误 - SLGTutorialEffectEnterAdventureLevel example: enum:LevelID Error Str: " + _str);
            }
            return tRet;
        }
    }
    
    //第一次进入战场
    public class SLGTutorialEffectFirstEnterBattle : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectFirstEnterBattle()
        {
            _m_eEffectSpecialType = SLGTutorialEffectSpecialType.NONE;
        }

        SLGTutorialEffectSpecialType _m_eEffectSpecialType;

        public SLGTutorialEffectSpecialType EffectSpecialType { get { return _m_eEffectSpecialType; } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.FIRST_ENTER_BATTLE; } }

        /// <summary>
        /// Same format and failure behaviour as in SLGTutorialEffectBeginBattle: one enum name, and
        /// a bad name throws.
        /// </summary>
        public static SLGTutorialEffectFirstEnterBattle readVariable(string _str)
        {
            SLGTutorialEffectFirstEnterBattle tRet = new SLGTutorialEffectFirstEnterBattle();
            tRet._m_eEffectSpecialType = (SLGTutorialEffectSpecialType)Enum.Parse(typeof(SLGTutorialEffectSpecialType), _str, true);
            return tRet;
        }
    }
    
    //第一次进入游戏
    public class SLGTutorialEffectFirstEnterGame : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectFirstEnterGame()
        {
            // These defaults remain when parsing fails before they are overwritten.
            _m_iHeroId = 1001;
            _m_iPosition = 0;
        }

        int _m_iHeroId;
        int _m_iPosition;

        public int HeroID { get { return _m_iHeroId; } }
        public int Position { get { return _m_iPosition; } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.FIRST_ENTER_GAME; } }

        public static SLGTutorialEffectFirstEnterGame readVariable(string _str)
        {
            // Expects two integers as "heroId:position", e.g. "1002:3" gives HeroID 1002 and
            // Position 3; fewer than two parts returns null.
            string[] tArrStr = _str.Split(':');
            if (tArrStr.Length < 2)
            {
                UnityEngine.Debug.LogError("教程窗口FirstEnterGame配置错误 - SLGTutorialEffectFirstEnterGame example: LevelID:position Error Str: " + _str);
                return null;
            }
            SLGTutorialEffectFirstEnterGame tRet = new SLGTutorialEffectFirstEnterGame();
            // A failed parse is logged and the object is returned anyway; if only the position is
            // bad, HeroID already holds the parsed value and Position stays 0.
            try
            {
                tRet._m_iHeroId = int.Parse(tArrStr[0]);
                tRet._m_iPosition = int.Parse(tArrStr[1]);
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("教程窗口FirstEnterGame配置错误 - SLGTutorialEffectFirstEnterGame example: LevelID:position Error Str: " + _str);
            }
            return tRet;
        }
    }
    
    //隐藏战斗中操作
    public class SLGTutorialEffectHideBattleFunc : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectHideBattleFunc()
        {
        }

        int _m_iIndex;

        public int Index { get { return _m_iIndex; } }

        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.BATTLE_HIDE_FUNC; } }


        /// <summary>
        /// Null or empty text gives Index 0; non-numeric text is logged and also leaves 0, because
        /// the field is never assigned.
        /// </summary>
        public static SLGTutorialEffectHideBattleFunc readVariable(string _str)
        {
            SLGTutorialEffectHideBattleFunc tRet = new SLGTutorialEffectHideBattleFunc();

            try
            {
                if (string.IsNullOrEmpty(_str))
                {
                    tRet._m_iIndex = 0;
                }
                else
                {
                    tRet._m_iIndex = int.Parse(_str);
                }
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("教程窗口AdventureLevel配置错误 - SLGTutorialEffectHideBattleFunc example: enum:0 Error Str: " + _str);
            }
            return tRet;
        }
    }

    //击杀Boss
    public class SLGTutorialEffectKillBoss : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectKillBoss()
        {
            _m_eEffectSpecialType = SLGTutorialEffectSpecialType.NONE;
        }

        SLGTutorialEffectSpecialType _m_eEffectSpecialType;

        public SLGTutorialEffectSpecialType EffectSpecialType { get { return _m_eEffectSpecialType; } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.KILL_BOSS; } }

        /// <summary>
        /// Parses the whole string as one enum name; Enum.Parse errors are not caught.
        /// </summary>
        public static SLGTutorialEffectKillBoss readVariable(string _str)
        {
            SLGTutorialEffectKillBoss tRet = new SLGTutorialEffectKillBoss();
            tRet._m_eEffectSpecialType = (SLGTutorialEffectSpecialType)Enum.Parse(typeof(SLGTutorialEffectSpecialType), _str, true);
            return tRet;
        }
    }

    //遇到Boss
    public class SLGTutorialEffectMeetBoss : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectMeetBoss()
        {
            _m_eEffectSpecialType = SLGTutorialEffectSpecialType.NONE;
        }

        SLGTutorialEffectSpecialType _m_eEffectSpecialType;

        public SLGTutorialEffectSpecialType EffectSpecialType { get { return _m_eEffectSpecialType; } }
        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.MEET_BOSS; } }

        /// <summary>
        /// Same single-name parse as KillBoss, with the same uncaught Enum.Parse errors.
        /// </summary>
        public static SLGTutorialEffectMeetBoss readVariable(string _str)
        {
            SLGTutorialEffectMeetBoss tRet = new SLGTutorialEffectMeetBoss();
            tRet._m_eEffectSpecialType = (SLGTutorialEffectSpecialType)Enum.Parse(typeof(SLGTutorialEffectSpecialType), _str, true);
            return tRet;
        }
    }

    //展示特效
    public class SLGTutorialEffectShowEffect : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectShowEffect()
        {
            _m_eEffectSpecialType = SLGTutorialEffectSpecialType.NONE;
            _m_lParamList = null;
        }

        SLGTutorialEffectSpecialType _m_eEffectSpecialType;
        System.Collections.Generic.List<string> _m_lParamList;

        public SLGTutorialEffectSpecialType EffectSpecialType { get { return _m_eEffectSpecialType; } }
        public System.Collections.Generic.List<string> ParamList { get { return _m_lParamList; } }

        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.SHOW_EFFECT; } }

        /// <summary>
        /// The format is a name followed by optional ':' parts. The first part is the
        /// SLGTutorialEffectSpecialType name and every later part is stored as a string, so a name
        /// followed by ":1001:2" gives ParamList ["1001", "2"], and a name alone gives an empty
        /// list. Null or empty text returns null.
        /// </summary>
        public static SLGTutorialEffectShowEffect readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("表现效果配置错误 - SLGTutorialEffectSpecialType example: enum:SLGTutorialEffectSpecialType[:1001]， Error Str: " + _str);
                return null;
            }
            string[] tArrStr = _str.Split(':');
            if (tArrStr.Length < 1)
            {
                UnityEngine.Debug.LogError("表现效果配置错误 - SLGTutorialEffectSpecialType example: enum:SLGTutorialEffectSpecialType:EWCGUISceneType[:1001]， Error Str: " + _str);
                return null;
            }

            SLGTutorialEffectShowEffect tRet = new SLGTutorialEffectShowEffect();
            try
            {
                // If the name does not parse, the exception is caught before the list is created,
                // so the result keeps NONE and a null ParamList.
                tRet._m_eEffectSpecialType = (SLGTutorialEffectSpecialType)Enum.Parse(typeof(SLGTutorialEffectSpecialType), tArrStr[0], true);
                if (tArrStr.Length >= 1)
                {
                    tRet._m_lParamList = new System.Collections.Generic.List<string>();
                    for (int i = 1; i < tArrStr.Length; i++)
                    {
                        tRet._m_lParamList.Add(tArrStr[i]);
                    }
                }
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("表现效果配置错误 - SLGTutorialEffectSpecialType example: enum:SLGTutorialEffectSpecialType:EWCGUISceneType[:1001]， Error Str: " + _str);
            }
            return tRet;
        }
    }
    
    //设置教学进度
    public class SLGTutorialEffectTutorialDone : _AWCGTutorialEffectInfo
    {
        protected SLGTutorialEffectTutorialDone()
        {
        }

        /// <summary>
        /// Every object returned by readVariable has this list set.
        /// </summary>
        System.Collections.Generic.List<long> _m_lTutorialIdList;

        public System.Collections.Generic.List<long> tutorialIdList { get { return _m_lTutorialIdList; } }

        public override SLGTutorialEffectType effectType { get { return SLGTutorialEffectType.TUTORIAL_DONE; } }

        /// <summary>
        /// Every ':'-separated part must parse as a long, so "101:102" gives [101, 102]. Null or
        /// empty text returns null, and so does any part that fails to parse, including an empty
        /// part as in "101::102"; no partial list is returned.
        /// </summary>
        public static SLGTutorialEffectTutorialDone readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectForceTutorialDone example: enum:EWCGTutorialType， Error Str: " + _str);
                return null;
            }
            SLGTutorialEffectTutorialDone tRet = new SLGTutorialEffectTutorialDone();
            tRet._m_lTutorialIdList = new System.Collections.Generic.List<long>();
            try
            {
                string[] tArr = _str.Split(':');
                for (int i = 0; i < tArr.Length; i++)
                {
                    tRet._m_lTutorialIdList.Add(long.Parse(tArr[i]));
                }
                return tRet;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectForceTutorialDone example: enum:id， Error Str: " + _str);
                return null;
            }
        }
    }
}
