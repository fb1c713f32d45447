/*
 * Grid window typed over GUIMonoTaskListNewItem1; it adds no members to its generic base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using Facebook.Unity;

namespace SLGGame
{
	public class GUIMonoTaskListNewGrid : _TALUGUIMonoGridWnd<GUIMonoTaskListNewItem1>
	{
	}
}
