/*
 * Base class for resource indexes outside the SLGGame namespace: subclasses turn mainId and subId
 * into a bundle path and an object name, and the class adds shallow cloning and id-based equality.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using Entitas;
using ICSharpCode.SharpZipLib.Zip;
using FairyGUI;

[System.Serializable]
public abstract class WCGBasicResIndexInfo: ALBasicResIndexInfo {
	public abstract string assetPath{ get; }
	public abstract string objName{ get; }

	protected WCGBasicResIndexInfo() {
	}
	/// <summary>
	/// MemberwiseClone makes a shallow copy, returned as object.
	/// </summary>
	public object Clone()
	{
		return base.MemberwiseClone(); 
	}

	/// <summary>
	/// 判断是否一样
	/// </summary>
	static public bool IsEqual(WCGBasicResIndexInfo _a1, WCGBasicResIndexInfo _a2){
		// The same instance or two nulls match, one null alone never does, and otherwise only
		// mainId and subId decide.
		if( _a1 == _a2 ){
			return true;
		}
		if( null != _a1 && null != _a2){
			if( _a1.mainId == _a2.mainId && _a1.subId == _a2.subId ){
				return true;
			}
		}
		return false;
	}
}
