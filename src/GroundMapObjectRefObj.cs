/*
 * Holds one reference row for an object placed on the ground map: its sprite, how much it
 * occupies, its placement offsets, its level and a related id. The base reference-set machinery
 * keys rows by _refId, and Clone makes an independent row with the same values.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using GarvaFen;
[System.Serializable]
public class GroundMapObjectRefObj : GarvaFen._IALBasicRefObj {
	public int id = 0;
	public string spriteName = null;
	public string name = null;
	public int occupy = 0;
	public bool isPlace = false;
	public MapObjectElement mapObjectElement = default;
	public float offset_X = 0;
	public float offset_Y = 0;
	public MapElement mapElement = default;
	public int level = 0;
	public int relateId = 0;
	public GroundMapObjectRefObj():base() {
	}

	/// <summary>
	/// The key comes from id, so two rows with the same id collide in a reference set.
	/// </summary>
	public long _refId{
		get{ return this.id;}
	}

	/// <summary>
	/// Returns null for null input; otherwise copies every field one by one onto a new object, so
	/// the two elements share whatever the assignments share.
	/// </summary>
	static public GroundMapObjectRefObj Clone(GroundMapObjectRefObj _obj){
		if( null == _obj){
			return null;
		}
		GroundMapObjectRefObj obj = new GroundMapObjectRefObj();
		obj.id = _obj.id;
		obj.spriteName = _obj.spriteName;
		obj.name = _obj.name;
		obj.occupy = _obj.occupy;
		obj.isPlace = _obj.isPlace;
		obj.mapObjectElement = _obj.mapObjectElement;
		obj.offset_X = _obj.offset_X;
		obj.offset_Y = _obj.offset_Y;
		obj.mapElement = _obj.mapElement;
		obj.level = _obj.level;
		obj.relateId = _obj.relateId;

		return obj;
	}
}
