/*
 * Reference set of ground map object rows, with a bundle path and object name and a loader that
 * reads the set from Resources.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;

public class SOGrandMapObjectRefSet : GarvaFen._TALSOBasicRefSet<GroundMapObjectRefObj>{
	public SOGrandMapObjectRefSet(){
	}
	static public string assetPath{
		get{ return "refdata/game_refdata"; }
	}
	static public string objName{
		get{ return "GrandMapObject"; }
	}

	static public SOGrandMapObjectRefSet GetGrandMapRef(){
		SOGrandMapObjectRefSet grandMapRef = null;
		// Only objName is used here, not assetPath; Resources.Load returns null when no asset of
		// this type is at that path.
		grandMapRef = Resources.Load<SOGrandMapObjectRefSet> ("build_res/__DLExport/" + objName);
		return grandMapRef;
	}
}
