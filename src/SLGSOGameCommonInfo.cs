/*
 * Collects the shared game settings in one ScriptableObject, loaded by a fixed bundle path and
 * object name: the main scene, camera settings for three views, common bundle paths, materials, a
 * scale curve and several prefabs.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;

[System.Serializable]
public class SLGSOGameCommonInfo: ScriptableObject {

	public SLGGame.SLGGSceneIndex mainSceneIndex;
	public WCGCameraSettingInfo mainCameraSettingInfo;
	public WCGCameraSettingInfo worldMapCameraSettingInfo;
	public WCGCameraSettingInfo battleCameraSettingInfo;
	public List<string> commonAssetBundlePathList;
	public Material guiGrayMat;
	public Material skillMaterial;
	public AnimationCurve buildingShowScale;
	public List<string> AssetBundleWhiteList;
	public SLGGame.WCGBuildingAreaView prefab_Go;
	public GameObject mapSpriteGo;
	public GameObject NewmarchingPathGo;
	public GameObject FlyItemPrefab;

	public SLGSOGameCommonInfo():base(){
	}
	/// <summary>
	/// Both keys are fixed strings, so one asset serves the whole game.
	/// </summary>
	static public string assetPath{
		get{ return "internal/settings/common_info"; }
	}

	static public string objName{
		get{ return "game_common_info"; }
	}
}
