/*
 * Maps a main and sub id to a scene bundle path with no suffix and an object name, such as
 * "gscene_5_1".
 */
using UnityEngine;

[System.Serializable]
public class WCGGSceneIndex : WCGBasicResIndexInfo {
	public WCGGSceneIndex():base() {
	}

	public override string assetPath{
		get{ return "scenes/gscene_" + this.mainId ;}
	}
	public override string objName{
		get{ return "gscene_" + this.mainId + "_" + this.subId;}
	}
}
