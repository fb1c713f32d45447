using UnityEngine;
using SLGGame;

[System.Serializable]
public class SLGPSceneIndex : SLGBasicResIndexInfo {
	public SLGPSceneIndex():base() {
	}

	/// <summary>
	/// The path has no ".unity3d" suffix here, unlike CYNOTOSceneIndex. For example, 2 gives
	/// "scenes/pscene_2".
	/// </summary>
	public override string assetPath{
		get{ return "scenes/pscene_" + this.mainId ;}
	}
	public override string objName{
		get{ return "pscene_" + this.mainId + "_" + this.subId;}
	}
}
