/*
 * Maps a main and sub id to an sfx bundle path and an object name such as "sfx_4_1".
 */
using UnityEngine;

[System.Serializable]
public class ResourcesBubbleIndex : WCGBasicResIndexInfo {
	public ResourcesBubbleIndex():base() {
	}

	public override string assetPath{
		get{ return "sfx/sfx_" + this.mainId;}
	}
	public override string objName{
		get{ return "sfx_" + this.mainId + "_" + this.subId;}
	}
}
