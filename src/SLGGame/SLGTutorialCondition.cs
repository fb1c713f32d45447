/*
 * Turns a tutorial condition type plus its colon-separated config string into a condition object.
 * The static readCondition on the abstract base switches on the type and hands the string to the
 * matching class's readCond. NONE yields null, and any type without a case falls through to
 * WCGTutorialConditionFalse. Each condition class parses its own fields and reports its type
 * through the conditionType override. The two parsers shown log the bad string and return null
 * instead of throwing, so callers of readCondition must expect null.
 */
using System;
using GarvaFen;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace SLGGame {
	public abstract class _AWCGBasicTutorialCondition {
		public static _AWCGBasicTutorialCondition readCondition(SLGTutorialConditionType _conditionType, string _infoStr) {
			switch (_conditionType) {
				case SLGTutorialConditionType.NONE: {
						return null;
					}
				case SLGTutorialConditionType.COMMON: {
						return WCGTutorialConditionCommon.readCond(_infoStr);
					}
				case SLGTutorialConditionType.PLAYER_LEVEL: {
						return WCGTutorialConditionPlayerLevel.readCond(_infoStr);
					}
				case SLGTutorialConditionType.CASTLE_LEVEL: {
						return SLGTutorialConditionCastleLevel.readCond(_infoStr);
					}
				case SLGTutorialConditionType.DONE_TUTORIAL_ID: {
						return WCGTutorialConditionDoneTutorialID.readCond(_infoStr);
					}
				case SLGTutorialConditionType.STAGE_SCENE: {
						return WCGTutorialConditionStageScene.readCond(_infoStr);
					}
				case SLGTutorialConditionType.EXIST_HERO_NUM: {
						return WCGTutorialConditionExistHeroNum.readCond(_infoStr);
					}
				case SLGTutorialConditionType.GET_CHAPTER: {
						return WCGTutorialConditionGetChapter.readCond(_infoStr);
					}
				case SLGTutorialConditionType.ENTER_TASK: {
						return SLGTutorialConditionEnterTask.readCond(_infoStr);
					}
				case SLGTutorialConditionType.GET_ADVENTURE_CHAPTER: {
						return SLGTutorialConditionGetAdventureChapter.readCond(_infoStr);
					}
				case SLGTutorialConditionType.ENTER_LEVEL: {
						return SLGTutorialConditionEnterLevel.readCond(_infoStr);
					}
				// Any enum value not listed above reaches this parser instead of returning null.
				default: {
						return WCGTutorialConditionFalse.readCond(_infoStr);
					}
			}
		}

		public abstract SLGTutorialConditionType conditionType {
			get;
		}
	}

	public class SLGTutorialConditionCastleLevel : _AWCGBasicTutorialCondition {
		/// <summary>
		/// Set only by readCond, from the first two colon-separated fields of the config string.
		/// </summary>
		private WCGIntRange _m_iRangeLevel;

		public SLGTutorialConditionCastleLevel() {
		}

		public WCGIntRange RangeLevel {
			get { return _m_iRangeLevel; }
		}

		public override SLGTutorialConditionType conditionType {
			get { return SLGTutorialConditionType.CASTLE_LEVEL; }
		}

		public static SLGTutorialConditionCastleLevel readCond(string _str) {
			var buff = new SLGTutorialConditionCastleLevel();
			var values = _str.Split(':');
			// Fewer than two fields cannot give both ends of the range. Fields past the second are
			// ignored, so "3:10:x" builds the range from "3" and "10".
			if (values.Length < 2) {
				Debug.LogError("条件配置错误 - CASTLE_LEVEL example: enum:min:max Error Str: " + _str);
				return null;
			}
			try {
				// The range constructor takes the raw strings, so any exception it throws while
				// parsing them becomes a logged null here.
				buff._m_iRangeLevel = new WCGIntRange(values[0], values[1]);
			} catch (Exception) {
				Debug.LogError("条件配置错误 - CASTLE_LEVEL   example: enum:min:max Error Str: " + _str);
				return null;
			}
			return buff;
		}
	}

	public class SLGTutorialConditionEnterLevel : _AWCGBasicTutorialCondition {
		private int _m_vLevelId;
		private int _m_vStep;

		public SLGTutorialConditionEnterLevel() {
		}

		public int LevelId {
			get { return _m_vLevelId; }
		}

		public int Step {
			get { return _m_vStep; }
		}

		public override SLGTutorialConditionType conditionType {
			get { return SLGTutorialConditionType.ENTER_LEVEL; }
		}

		public static SLGTutorialConditionEnterLevel readCond(string _str) {
			// Null is rejected up front because Split on a null string would throw outside the try
			// block.
			if (string.IsNullOrEmpty(_str)) {
				Debug.LogError("条件配置错误 - SLGTutorialConditionEnterLevel example: enum:taskId Error Str: " + _str);
				return null;
			}
			var buff = new SLGTutorialConditionEnterLevel();
			var values = _str.Split(':');
			// Worked example: "1203:2" gives LevelId 1203 and Step 2, and "1203" gives Step 0.
			// "abc" throws a FormatException, which is caught below and returns null.
			try {
				buff._m_vLevelId = int.Parse(values[0]);
				if (values.Length > 1)
					buff._m_vStep = int.Parse(values[1]);
				else
					buff._m_vStep = 0;
			} catch (Exception) {
				Debug.LogError("条件配置错误 - SLGTutorialConditionEnterLevel   example: enum:taskId Error Str: " + _str);
				return null;
			}
			return buff;
		}
	}
}
