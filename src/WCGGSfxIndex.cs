/*
 * Maps a main and sub id to an sfx bundle path and an object name. The static helpers build the
 * same strings without an instance.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using LitJson;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using FairyGUI;
using System.Timers;
using Entitas;

[System.Serializable]
public class WCGGSfxIndex : WCGBasicResIndexInfo {
	public WCGGSfxIndex():base() {
	}

	public override string assetPath{
		get{ return "sfx/sfx_" + this.mainId;}
	}

	public override string objName{
		get{ return "sfx_" + this.mainId + "_" + this.subId;}
	}

	/// <summary>
	/// mainId 4 gives "sfx/sfx_4", the same as assetPath.
	/// </summary>
	static public string getAssetPath(int _mainId){
		return "sfx/sfx_" + _mainId;
	}

	/// <summary>
	/// Ids 4 and 2 give "sfx_4_2", the same as objName.
	/// </summary>
	static public string getObjName(int _mainId, int _subId){
		return "sfx_" + _mainId + "_" + _subId;
	}
}
