/*
 * Container window typed over GUIMonoTaskListNewItem; it adds nothing to its generic base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using Facebook.Unity;

namespace SLGGame
{
	public class GUIMonoTaskListNewContainer : _TALUGUIMonoContainerWnd<GUIMonoTaskListNewItem>
	{

	}
}
