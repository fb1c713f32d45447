/*
 * Defines the data of one animation clip for a state and direction, and a single fade frame
 * between two directions, with a helper for the next direction.
 */
using Skeleton;
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class WCGAnim {
	public EWCGActorState animType;
	public EWCGAnimDirection animDirection;
	public float frameTime;
	public List<Sprite> spriteList = null;
    public List<Sprite> maskSpriteList = null;
	public bool forceLoop;
	public WCGAnim(){
	}
}

[System.Serializable]
public class WCGAnimFade {
	public EWCGActorState animType;
	public EWCGAnimDirection fromDirection;
	public EWCGAnimDirection toDirection;
	public Sprite frameSprite = null;
    public Sprite maskSprite = null;

	public WCGAnimFade() {
	}

	/// <summary>
	/// Steps the direction value by one and wraps past 8, so 3 gives 4 and 8 gives 1.
	/// </summary>
	static public EWCGAnimDirection GetDestDir(EWCGAnimDirection _srcDir){
		EWCGAnimDirection destDir = EWCGAnimDirection.NONE;
		int dirValue = (int)_srcDir + 1;
		if( dirValue > 8 ){
			dirValue -= 8;
		}
		destDir = (EWCGAnimDirection)dirValue;
		return destDir;
	}
}
