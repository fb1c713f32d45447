/*
 * Builds the actor bundle path and object name for a model id, such as "actor_2_3".
 */
using UnityEngine;
public class SLGSOModel: ScriptableObject {
	public SLGSOModel() {
	}

	static public string GetAssetPath(int _mainId){
		return "actor/actor_" + _mainId; 
	}

	static public string GetObjName(int _mainId, int _subId){
		return "actor_" + _mainId + "_" + _subId; 
	}
}
