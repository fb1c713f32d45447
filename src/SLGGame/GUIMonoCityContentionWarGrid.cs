/*
 * Grid window typed over GUIMonoCityContentionWarItem; it adds no members to its generic base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public class GUIMonoCityContentionWarGrid : _TALUGUIMonoGridWnd<GUIMonoCityContentionWarItem>
	{
	}
}
