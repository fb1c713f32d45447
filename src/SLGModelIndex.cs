/*
 * Maps a main and sub id to an actor bundle path and an object name such as "actor_2_3".
 */
using UnityEngine;
using SLGGame;

[System.Serializable]
public class SLGModelIndex : SLGBasicResIndexInfo {
	public SLGModelIndex():base() {
	}

	public override string assetPath{
		get{ return "actor/actor_" + this.mainId;}
	}
	public override string objName{
		get{ return "actor_" + this.mainId + "_" + this.subId;}
	}
}
