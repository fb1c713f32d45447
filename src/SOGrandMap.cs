/*
 * Holds the list of ground map points for one map and builds its bundle path and object name, such
 * as "map_4".
 */
using UnityEngine;
using System.Collections.Generic;

public class SOGrandMap : ScriptableObject {
	public List<GroundMapRefObj> pointList = new List<GroundMapRefObj> (); 
	public SOGrandMap() {
	}

	static public string GetAssetPath(int _mainId){
		return "map/map_" + _mainId; 
	}

	static public string GetObjName(int _mainId){
		return "map_" + _mainId; 
	}
}
