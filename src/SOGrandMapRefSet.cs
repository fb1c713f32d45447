/*
 * Reference set of ground map point rows, with a bundle path and object name and a loader that
 * reads the set from Resources.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using GarvaFen;

public class SOGrandMapRefSet : _TALSOBasicRefSet<GroundMapRefObj>{
	public SOGrandMapRefSet(){
	}
	static public string assetPath{
		get{ return "refdata/map"; }
	}
	static public string objName{
		get{ return "GrandMap"; }
	}

	static public SOGrandMapRefSet GetGrandMapRef(){
		SOGrandMapRefSet grandMapRef = null;
		// This looks in a different Resources folder from the object set; a missing asset gives
		// null.
		grandMapRef = Resources.Load<SOGrandMapRefSet> ("build_res/___MapGrand/" + objName);
		return grandMapRef;
	}
}
