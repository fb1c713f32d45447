/*
 * Grid window typed over GUIMonoBestowItem; it adds no members to its generic base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public class GUIMonoBestowGrid : _TALUGUIMonoGridWnd<GUIMonoBestowItem>
	{
	}
}
