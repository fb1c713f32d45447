/*
 * Maps a main and sub id to a texture bundle path and an object name. The static helpers build the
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
public class WCGGTextureIndex : WCGBasicResIndexInfo {
	public WCGGTextureIndex():base() {
	}

	public override string assetPath{
		get{ return "tex/tex_" + this.mainId;}
	}

	public override string objName{
		get{ return "tex_" + this.mainId + "_" + this.subId;}
	}

	/// <summary>
	/// mainId 6 gives "tex/tex_6", the same as assetPath.
	/// </summary>
	static public string getAssetPath(int _mainId){
		return "tex/tex_" + _mainId;
	}

	/// <summary>
	/// Ids 6 and 1 give "tex_6_1", the same as objName.
	/// </summary>
	static public string getObjName(int _mainId, int _subId){
		return "tex_" + _mainId + "_" + _subId;
	}
}
