/*
 * Holds a model's sprite animations per actor state and direction, plus single-frame fades for
 * turning between directions. GetAnim finds the clip for one state and direction, and GetAnimFate
 * finds a one-step turning frame. The static helpers give the same actor bundle path and object
 * name as SLGSOModel.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;

public class WCGSOModel: ScriptableObject {
	public bool mask_is_friend = false;
	public List<WCGAnim> animList = new List<WCGAnim>();
	public List<WCGAnimFade> fadeList = new List<WCGAnimFade>();

	public WCGSOModel() {
	}

	/// <summary>
	/// Returns the first clip in list order that matches both state and direction, or null when
	/// none does.
	/// </summary>
	public WCGAnim GetAnim(EWCGActorState _type, EWCGAnimDirection _direction){
		for( int i = 0; i < animList.Count; ++i ){
			WCGAnim animInfo = animList[i];
			if( animInfo.animType == _type && animInfo.animDirection == _direction ){
				return animInfo;
			}
		}
		return null;
	}

	/// <summary>
	/// Equal directions give null, and only the fade from the lower direction to the one after it
	/// is looked up.
	/// </summary>
	public WCGAnimFade GetAnimFate(EWCGActorState _type, EWCGAnimDirection _srcDir, EWCGAnimDirection _tarDir ){
		if( _srcDir == _tarDir ){
			return null;
		}else if( _srcDir < _tarDir ){
			// From 1 toward 4 this searches for 1→2, and returns null unless that exact entry
			// exists.
			_tarDir = _srcDir + 1;
			for( int i = 0; i < fadeList.Count; ++i ){
				WCGAnimFade animInfo = fadeList[i];
				if( animInfo.animType == _type && animInfo.fromDirection == _srcDir && animInfo.toDirection == _tarDir ){
					return animInfo;
				}
			}
			return null;
		}else{
			// The swap makes 4 toward 1 also look for 1→2.
			return GetAnimFate(_type, _tarDir,_srcDir);
		}
	}

	static public string GetAssetPath(int _mainId){
		return "actor/actor_" + _mainId; 
	}

	static public string GetObjName(int _mainId, int _subId){
		return "actor_" + _mainId + "_" + _subId; 
	}
}
