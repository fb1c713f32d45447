/*
 * Three scene types with implicit values: NONE 0, UI_SCENE 1, TD_SCENE 2.
 */
using UnityEngine;

public enum EWCGSceneType
{
	NONE,
	UI_SCENE,
	TD_SCENE,
}
