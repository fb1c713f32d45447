/*
 * Holds one ground map point: its grid position, two layer values, an owner value, a range value
 * and whether it is placed. It is keyed by id, and SOGrandMap keeps a list of these points.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using GarvaFen;

[System.Serializable]
public class GroundMapRefObj: GarvaFen._IALBasicRefObj {
	public int id = 0;
	public short posX = 0;
	public short posY = 0;
	public short bottomRefObj = 0;
	public short topObj = 0;
	public short belong = 0;
	public short RangeInCity =0;
	public bool isPlace = false;

	public GroundMapRefObj():base() {
	}

	public long _refId{
		get{ return this.id;}
	}

	/// <summary>
	/// Null gives null; otherwise all eight fields are copied onto a new object, so changing the
	/// clone leaves the source unchanged.
	/// </summary>
	static public GroundMapRefObj Clone(GroundMapRefObj _obj){
		if( null == _obj ){
			return null;
		}
		GroundMapRefObj obj = new GroundMapRefObj();
		obj.id = _obj.id;
		obj.posX = _obj.posX;
		obj.posY = _obj.posY;
		obj.bottomRefObj = _obj.bottomRefObj;
		obj.topObj = _obj.topObj;
		obj.belong = _obj.belong;
		obj.isPlace = _obj.isPlace;
		obj.RangeInCity = _obj.RangeInCity;
		return obj;
	}
}
