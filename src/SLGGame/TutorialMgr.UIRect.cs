using System.Collections.Generic;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
	/// <summary>
	/// Screen rects of the UI areas a tutorial step limits the player to. Each getUIRect* returns
	/// false, and leaves the reason in Warning, while the area is not on screen yet; FindRectTask
	/// retries every frame.
	/// </summary>
	public partial class TutorialMgr
	{
		/// <summary>
		/// The main window buttons that stand for a lock function; other lock functions have no
		/// fixed area.
		/// </summary>
		private static GameObject _getLockFuncGo(SLGLockFuncType _lockFuncType)
		{
			GUIMonoMain mono = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd;
			if (null == (object)mono)
				return null;
			switch (_lockFuncType)
			{
				case SLGLockFuncType.MAINCITY: return mono.btnCity;
				case SLGLockFuncType.WORLDMAP: return mono.btnMap;
				case SLGLockFuncType.HERO: return mono.btnHeroInfo;
				case SLGLockFuncType.TEAM: return mono.btnBattleTeam;
				case SLGLockFuncType.GUILD: return mono.btnGuild;
				case SLGLockFuncType.BACKPACK: return mono.btnBackpack;
				case SLGLockFuncType.TASK: return mono.btnTask;
				case SLGLockFuncType.GUIDETASK: return mono.btnMainLine;
				case SLGLockFuncType.MAIL: return mono.btnMail;
				case SLGLockFuncType.DUNGEON: return mono.btnLevel;
				case SLGLockFuncType.ARMYBUILDING: return mono.btnArmyBuilding;
				case SLGLockFuncType.WORLDMAP_RADAR: return mono.btnRadar;
				case SLGLockFuncType.ROADTODCONQUEST: return mono.btnRoadTodConquest;
			}
			return null;
		}

		/// <summary>
		/// The screen rect of _trans, when it is a shown UI element.
		/// </summary>
		private bool _getScreenRect(Transform _trans, out Rect _rect)
		{
			_rect = new Rect();
			RectTransform rectTrans = _trans as RectTransform;
			if (null == rectTrans || !rectTrans.gameObject.activeInHierarchy)
				return false;

			Camera uiCamera = null == Singleton<WCGGame>.instance.mainCamera ? null : Singleton<WCGGame>.instance.mainCamera.uiCamera;
			Rect local = rectTrans.rect;
			Vector3 min = rectTrans.TransformPoint(new Vector3(local.xMin, local.yMin, 0));
			Vector3 max = rectTrans.TransformPoint(new Vector3(local.xMax, local.yMax, 0));
			if (null != uiCamera)
			{
				min = uiCamera.WorldToScreenPoint(min);
				max = uiCamera.WorldToScreenPoint(max);
			}
			_rect = Rect.MinMaxRect(Mathf.Min(min.x, max.x), Mathf.Min(min.y, max.y), Mathf.Max(min.x, max.x), Mathf.Max(min.y, max.y));
			return true;
		}

		/// <summary> the element at _path inside the window named _uiName </summary>
		public bool getUIRectWithLockFuncType(string _uiName, string _path, out Rect _rect)
		{
			_rect = new Rect();
			IUIController ctrl = SlgUIType.GetWnd(_uiName);
			GameObject go = null == ctrl ? null : ctrl.getGameObj();
			if (null == go)
			{
				Warning = StringUtil.StringBuild("找不到对象 ：", _uiName);
				return false;
			}
			Transform target = string.IsNullOrEmpty(_path) ? go.transform : go.transform.Find(_path);
			if (null == target)
			{
				Warning = StringUtil.StringBuild(_uiName, " 找不到路径 ：", _path);
				return false;
			}
			return _getScreenRect(target, out _rect);
		}

		/// <summary> the area of one lock function </summary>
		public bool getUIRectWithLockFuncType(SLGLockFuncType _lockFuncType, out Rect _rect)
		{
			return getUIRectWithLockFuncType(_lockFuncType, 0, 0, out _rect);
		}

		/// <summary>
		/// One sub item of a lock function area: with item type 0 the area itself, otherwise the
		/// _itemNo-th (from 0) element under it named after the item type.
		/// </summary>
		public bool getUIRectWithLockFuncType(SLGLockFuncType _lockFuncType, int _itemType, int _itemNo, out Rect _rect)
		{
			_rect = new Rect();
			GameObject go = _getLockFuncGo(_lockFuncType);
			if (null == go)
			{
				Warning = StringUtil.StringBuild("找不到限制区域 ：", _lockFuncType.ToString());
				return false;
			}
			if (0 == _itemType)
				return _getScreenRect(go.transform, out _rect);

			List<Transform> found = new List<Transform>();
			_findByName(go.transform, _itemType.ToString(), found);
			if (_itemNo < 0 || _itemNo >= found.Count)
			{
				Warning = StringUtil.StringBuild(_lockFuncType.ToString(), " 找不到子项 ：", _itemType, ":", _itemNo);
				return false;
			}
			return _getScreenRect(found[_itemNo], out _rect);
		}

		private static void _findByName(Transform _parent, string _name, List<Transform> _found)
		{
			for (int i = 0; i < _parent.childCount; i++)
			{
				Transform child = _parent.GetChild(i);
				if (child.name == _name)
					_found.Add(child);
				_findByName(child, _name, _found);
			}
		}
	}
}
