/*
 * Static helpers, marked for XLua access, that attach or remove an IgnoreRaycast component on a UI
 * GameObject, optionally walking its whole child hierarchy. They also look up the first or last
 * child of a Transform and return a fresh copy of a gray-scale material loaded from Resources. The
 * raycast helpers return quietly on a null GameObject; the child lookups do not check their
 * parent.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
	public static class UGUITool
	{

		/// <summary>
	    /// 忽略UGUI的射线穿透检测
	    /// </summary>
	    /// <param name="gameObject">目标物体</param>
	    [LuaCallCSharp]
		public static void IgnoreRaycast(GameObject gameObject)
		{
			if(null == gameObject)
			{
				return ;
			}
			WCGCommon.AddMissingComponent<IgnoreRaycast>(gameObject);
		}

		/// <summary>
	    /// 忽略UGUI的射线穿透检测,若干秒后自动移除
	    /// </summary>
	    /// <param name="_gameObject">目标物体</param>
		/// <param name="_time">延迟时间</param>
		[LuaCallCSharp]
		public static void IgnoreRaycast(GameObject _gameObject,float _time)
		{
			if(null == _gameObject)
			{
				return ;
			}
			// The timed overload differs from the plain one only by this SetDestroyCountTime call
			// on the component that AddMissingComponent returns.
			IgnoreRaycast _ignoreRaycast=WCGCommon.AddMissingComponent<IgnoreRaycast>(_gameObject);
			_ignoreRaycast.SetDestroyCountTime(_time);
		}

		/// <summary>
	    /// 忽略UGUI的射线穿透检测
	    /// </summary>
	    /// <param name="gameObject">目标物体</param>
	    /// <param name="affectChild">是否影响子物体</param>
	    [LuaCallCSharp]
		public static void IgnoreRaycast(GameObject gameObject, bool affectChild)
		{
			if(null == gameObject)
			{
				return ;
			}
			WCGCommon.AddMissingComponent<IgnoreRaycast>(gameObject);
			if(affectChild)
			{
				int l_childCount = gameObject.transform.childCount;
				for(int i = 0; i < l_childCount; ++i)
				{
					// The recursive call passes affectChild as true, so every descendant at any
					// depth is reached depth-first; childCount is read once before the loop.
					IgnoreRaycast(gameObject.transform.GetChild(i).gameObject, affectChild);
				}
			}
		}


	    /// <summary>
	    /// 恢复UGUI的射线穿透检测
	    /// </summary>
	    /// <param name="gameObject">目标物体</param>
	    [LuaCallCSharp]
		public static void AcceptRaycast(GameObject gameObject)
		{
			if(null == gameObject)
			{
				return ;
			}
			if(gameObject.GetComponent<IgnoreRaycast>())
			{
				// In Unity, Object.Destroy takes effect at the end of the current frame, so
				// GetComponent still finds this component until then.
				Object.Destroy(gameObject.GetComponent<IgnoreRaycast>());
			}
		}

		/// <summary>
	    /// 恢复UGUI的射线穿透检测
	    /// </summary>
	    /// <param name="gameObject">目标物体</param>
	    /// <param name="affectChild">是否影响子物体</param>
	    [LuaCallCSharp]
		public static void AcceptRaycast(GameObject gameObject, bool affectChild)
		{
			if(null == gameObject)
			{
				return ;
			}
			if(gameObject.GetComponent<IgnoreRaycast>())
			{
				Object.Destroy(gameObject.GetComponent<IgnoreRaycast>());
			}
			if(affectChild)
			{
				int l_childCount = gameObject.transform.childCount;
				for(int i = 0; i < l_childCount; ++i)
				{
					// Same depth-first walk as the ignoring overload, removing the component from
					// each descendant.
					AcceptRaycast(gameObject.transform.GetChild(i).gameObject, affectChild);
				}
			}
		}

		/// <summary>
		/// 获得一个transform的第一个子节点
		/// </summary>
		[LuaCallCSharp]
		public static Transform GetFirstChild (Transform parent)
		{
			// Precondition: parent is not null and has at least one child, otherwise GetChild(0)
			// throws.
			Transform fristChild = parent.GetChild (0);

			return fristChild;
		}

		[LuaCallCSharp]
		public static Transform GetLastChild(Transform parent)
		{
			// With childCount 3 this reads index 2; with no children the index is -1 and GetChild
			// throws.
			Transform lastChild = parent.GetChild(parent.childCount-1);
			return lastChild;
		}
		
		[LuaCallCSharp]
		public static Material GUIGrayMaterialCopy()
		{
			// Each call wraps the loaded asset in a new Material, so changing the returned copy
			// leaves the shared asset untouched.
			return new Material(Resources.Load<Material>("Materials/GUIGrayScale"));
		}
	}
}
