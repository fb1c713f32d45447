/*
 * Maps a main and sub id to a scene bundle path ending in ".unity3d" and an object name, so mainId
 * 3 gives "scenes/pscene_3.unity3d".
 */
using UnityEngine;

[System.Serializable]
public class CYNOTOSceneIndex : WCGBasicResIndexInfo {
	public CYNOTOSceneIndex():base() {
	}

	public override string assetPath{
		get{ return "scenes/pscene_" + this.mainId + ".unity3d";}
	}
	public override string objName{
		get{ return "pscene_" + this.mainId + "_" + this.subId;}
	}
}
