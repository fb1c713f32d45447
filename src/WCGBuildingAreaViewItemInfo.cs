/*
 * Recolours one sprite to show whether an area can be built on, cannot be built on, or is occupied
 * by a building.
 */
using UnityEngine;
using Entitas;

[System.Serializable]
public class WCGBuildingAreaViewItemInfo {
	public SpriteRenderer chgColorSprite;
	public Color canBuildColor;
	public Color canNotBuildColor;
	public Color BuildingOccupyColor;

	public WCGBuildingAreaViewItemInfo() {
	}

	/// <summary>
	/// Any other value leaves the colour unchanged.
	/// </summary>
	public void changeViewColor(SLGBuildingAreaColorType _type){
		switch(_type){
		case SLGBuildingAreaColorType.CAN_BUILD:
			_chgColor(this.canBuildColor);
			break;

		case SLGBuildingAreaColorType.NOT_CAN_BUILD:
			_chgColor(this.canNotBuildColor);
			break;

		case SLGBuildingAreaColorType.BUILD_OCCUPY:
			_chgColor(this.BuildingOccupyColor);
			break;

		default:
			break;
		}
	}

	protected void _chgColor(Color _color){
		// With no sprite assigned the call does nothing.
		if( null == this.chgColorSprite){
			return;
		}
		this.chgColorSprite.color = _color;
	}
}
