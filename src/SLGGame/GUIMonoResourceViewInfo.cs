/*
 * Supplies the asset path and object name for the resource view window through `new` static
 * properties that hide the base class members.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIMonoResourceViewInfo : _AALBasicUIWndMono
	{
		public GUIMonoResourceViewInfo()
		{
		}
		public new static string assetPath
		{ get  {  return "ui/ui_game"; } }
		public new static string objName
		{ get  {  return "Win_ResourceViewInfo"; } }
	}
}
