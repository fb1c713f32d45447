/*
 * Grid window typed over GUIMonoInvadeItem; it adds no members to its generic base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public class GUIMonoInvadeGrid:_TALUGUIMonoGridWnd<GUIMonoInvadeItem> 
	{		
	}
}
