/*
 * Turns tutorial config strings into objects. A notice rect string has the form "TYPE:rest": the
 * type is parsed into SLGTutorialNoticeRectType and the rest goes to the matching dealer's
 * readVariable. Each dealer keeps the parsed values and later asks TutorialMgr for a screen Rect
 * through getRect. readStepConditionInfo maps a step condition type to the parser of the matching
 * info class; these info objects are what the step condition dealers evaluate.
 */
using UnityEngine;
using System;

namespace SLGGame
{
	public abstract class _AWCGTutorialNoticeRectDealer
	{
		protected _AWCGTutorialNoticeRectDealer()
		{
		}

		public abstract SLGTutorialNoticeRectType noticeRectType { get; }

		public abstract bool getRect(out Rect _rect);

        public static _AWCGTutorialNoticeRectDealer readRectDealer(string _infoStr)
        {
            // Splits only at the first colon, and only when it is past position 0. "A:B:C" gives
            // enum "A" and info "B:C"; a string with no colon is used whole as the enum name, with
            // null info.
            int index = _infoStr.IndexOf(':');
            string enumStr = _infoStr;
            string infoStr = null;
            if (index > 0)
            {
                enumStr = _infoStr.Substring(0, index);
                infoStr = _infoStr.Substring(index + 1);
            }
            // Enum.Parse ignores case here and throws for a name that is not in the enum.
            SLGTutorialNoticeRectType noticeRectType = (SLGTutorialNoticeRectType)System.Enum.Parse(typeof(SLGTutorialNoticeRectType), enumStr, true);
            return readRectDealer(noticeRectType, infoStr);
        }

		/// <summary>
		/// Returns null for NONE and for any type without a case below.
		/// </summary>
		public static _AWCGTutorialNoticeRectDealer readRectDealer(SLGTutorialNoticeRectType _rectType, string _infoStr)
		{
			switch (_rectType)
			{
				case SLGTutorialNoticeRectType.NONE:
				{
					return null;
				}
				case SLGTutorialNoticeRectType.MAIN_EDGE_RECT:
				{
					return SLGTutorialNoticeMainEDGERectDealer.readVariable(_infoStr);
				}
				case SLGTutorialNoticeRectType.DETAIL_PATH_RECT:
				{
					return SLGTutorialNoticeDetailPathRectDealer.readVariable(_infoStr);
				}
                case SLGTutorialNoticeRectType.SUBITEM_RECT:
                {
                    return SLGTutorialNoticeSubItemRectDealer.readVariable(_infoStr);
                }
			}
			return null;
		}
	}

	public class SLGTutorialNoticeDetailPathRectDealer : _AWCGTutorialNoticeRectDealer
	{
		/// <summary>
		/// Set only by readVariable; both stay null on an object made with the public constructor.
		/// </summary>
		private string _m_vUIName = null;
		private string _m_vPath = null;

		public SLGTutorialNoticeDetailPathRectDealer()
		{
		}

		public override SLGTutorialNoticeRectType noticeRectType { get { return SLGTutorialNoticeRectType.DETAIL_PATH_RECT; } }

		/// <summary>
		/// _rect must be assigned before the call because it is an out parameter; TutorialMgr then
		/// fills it and supplies the return value.
		/// </summary>
		public override bool getRect(out Rect _rect)
		{
			_rect = new Rect();
			return Singleton<TutorialMgr>.instance.getUIRectWithLockFuncType(_m_vUIName, _m_vPath, out _rect);
		}

		/// <summary>
		/// Expects "uiname:path" after the type prefix has been stripped. "Wnd:a/b:c" gives UI name
		/// "Wnd" and path "a/b"; segments past the second are dropped, so a path cannot contain a
		/// colon.
		/// </summary>
		public static SLGTutorialNoticeDetailPathRectDealer readVariable(string _str)
		{
			if (string.IsNullOrEmpty(_str) == true)
			{
				Debug.LogError("限制提示配置错误 - SLGTutorialNoticeDetailPathRectDealer example: enum:uiname:path， Error Str: " + _str);
				return null;
			}

			string[] tmpParams = _str.Split(new char[] { ':' });

			// Fewer than two segments, such as a bare UI name, is logged and yields null.
			if (tmpParams.Length < 2)
			{
				Debug.LogError("限制提示配置错误 - SLGTutorialNoticeDetailPathRectDealer example: enum:uiname:path， Error Str: " + _str);
				return null;
			}

			SLGTutorialNoticeDetailPathRectDealer detailPathRectDealer = new SLGTutorialNoticeDetailPathRectDealer();
			detailPathRectDealer._m_vUIName = tmpParams[0];
			detailPathRectDealer._m_vPath = tmpParams[1];

			return detailPathRectDealer;
		}
	}

	public class SLGTutorialNoticeMainEDGERectDealer : _AWCGTutorialNoticeRectDealer
	{
		private SLGLockFuncType _m_eLockFuncType = SLGLockFuncType.NONE;

		public SLGTutorialNoticeMainEDGERectDealer()
		{
		}

		public override SLGTutorialNoticeRectType noticeRectType { get { return SLGTutorialNoticeRectType.MAIN_EDGE_RECT; } }

		public override bool getRect(out Rect _rect)
		{
			_rect = new Rect();
			return Singleton<TutorialMgr>.instance.getUIRectWithLockFuncType(_m_eLockFuncType, out _rect);
		}

		/// <summary>
		/// The whole remaining string must be one SLGLockFuncType name, matched without regard to
		/// case.
		/// </summary>
		public static SLGTutorialNoticeMainEDGERectDealer readVariable(string _str)
		{
			SLGTutorialNoticeMainEDGERectDealer mainEGEEdge = new SLGTutorialNoticeMainEDGERectDealer();
			mainEGEEdge._m_eLockFuncType = (SLGLockFuncType)System.Enum.Parse(typeof(SLGLockFuncType), _str, true);

			return mainEGEEdge;
		}
	}

    public class SLGTutorialNoticeSubItemRectDealer : _AWCGTutorialNoticeRectDealer
    {
        /// <summary>
        /// All three fields are sent to TutorialMgr together; item type and item number default to
        /// 0.
        /// </summary>
        private SLGLockFuncType _m_eLockFuncType = SLGLockFuncType.NONE;
        private int _m_vItemType;
        private int _m_vItemNo;

        public SLGTutorialNoticeSubItemRectDealer()
        {
        }

        public override SLGTutorialNoticeRectType noticeRectType { get { return SLGTutorialNoticeRectType.SUBITEM_RECT; } }

        public override bool getRect(out Rect _rect)
        {
            _rect = new Rect();
            return Singleton<TutorialMgr>.instance.getUIRectWithLockFuncType(_m_eLockFuncType, _m_vItemType, _m_vItemNo, out _rect);
        }

        /// <summary>
        /// Expects "LockFuncType[:itemType][:itemNo]"; missing numbers become 0. Null or empty
        /// input is logged and yields null.
        /// </summary>
        public static SLGTutorialNoticeSubItemRectDealer readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str) == true)
            {
                Debug.LogError("配置错误 - SLGTutorialNoticeSubItemRectDealer example: SUBITEM_RECT:SLGLockFuncType[:1001][:1001]， Error Str: " + _str);
                return null;
            }

            string[] tmpParams = _str.Split(new char[] { ':' });

            SLGTutorialNoticeSubItemRectDealer mainEGEEdge = new SLGTutorialNoticeSubItemRectDealer();
            // A parse failure is logged but the object is still returned with whatever was set
            // before it. Example: "X:abc" with X a valid name keeps the parsed lock type, and both
            // numbers stay 0.
            try
            {
                mainEGEEdge._m_eLockFuncType = (SLGLockFuncType)System.Enum.Parse(typeof(SLGLockFuncType), tmpParams[0], true);
                if (tmpParams.Length > 1)
                {
                    mainEGEEdge._m_vItemType = int.Parse(tmpParams[1]);
                }
                else
                {
                    mainEGEEdge._m_vItemType = 0;
                }

                if (tmpParams.Length > 2)
                {
                    mainEGEEdge._m_vItemNo = int.Parse(tmpParams[2]);
                }
                else
                {
                    mainEGEEdge._m_vItemNo = 0;
                }

            }
            catch (Exception)
            {
                Debug.LogError("配置错误 - SLGTutorialNoticeSubItemRectDealer example: SUBITEM_RECT:SLGLockFuncType:EWCGUISceneType[:1001][:1001]， Error Str: " + _str);
            }

            return mainEGEEdge;
        }
    }


	/// <summary>
	/// Serializable base for the data of one step condition; each subclass reports the type it
	/// belongs to.
	/// </summary>
	[Serializable]
	public abstract class _AWCGTutorialStepConditionInfo
	{
		protected _AWCGTutorialStepConditionInfo()
		{
		}

		public abstract SLGTutorialStepConditionType stepConditionType { get; }

        /// <summary>
        /// Chooses the info parser by type; any type without a branch below returns null.
        /// </summary>
        public static _AWCGTutorialStepConditionInfo readStepConditionInfo(SLGTutorialStepConditionType _stepConditionType, string _infoStr)
			{
            if (_stepConditionType == SLGTutorialStepConditionType.COMMON)
            {
                return SLGTutorialStepConditionCommon.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.SHOW_WINDOW)
            {
                return SLGTutorialStepConditionShowWindow.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.IN_STAGE_SCENE)
            {
                return SLGTutorialStepConditionInStageScene.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.OUT_STAGE_SCENE)
            {
                return SLGTutorialStepConditionOutStageScene.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.BATTLE_RESULT)
            {
                return SLGTutorialStepConditionBattleResult.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.EXIST_ARMY_SPEEDUP)
            {
                return SLGTutorialStepConditionExistArmySpeedUp.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.EXIST_BUILDING_SPEEDUP)
            {
                return SLGTutorialStepConditionExistBuildingSpeedUp.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.EXIST_TEAM_HERO)
            {
                return SLGTutorialStepConditionExistTeamHero.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.GET_TEAM_HERO_NUM)
            {
                return SLGTutorialStepConditionGetTeamHeroNum.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.GET_ADVENTURE_CHAPTER)
            {
                return SLGTutorialStepConditionGetAdventureChapter.readVariable(_infoStr);
            }
            else if (_stepConditionType == SLGTutorialStepConditionType.GET_GUIDETASK_REWARD)
            {
                return SLGTutorialStepConditionGetTaskReward.readVariable(_infoStr);
            }

			return null;
		}
	}
}
