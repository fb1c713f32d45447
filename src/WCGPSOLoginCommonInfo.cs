using System;using System.Collections.Generic;using UnityEngine;using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using GarvaFen;

[System.Serializable]
public class WCGPSOLoginCommonInfo: ScriptableObject {
	public CYNOTOSceneIndex loginSceneIndex;
	public WCGCameraSettingInfo cameraSettingInfo;
	/// <summary> the sound object every button click plays, made once by the audio manager </summary>
	public GameObject commonClickSoundPrefab;

	public WCGPSOLoginCommonInfo():base() {
	}

	/// <summary>
	/// This shares its bundle with the login and pay platform sets, under object
	/// "login_common_info".
	/// </summary>
	static public string assetPath{
		get{ return "refdata/plat_refdata.unity3d"; }
	}

	static public string objName{
		get{ return "login_common_info"; }
	}
}
