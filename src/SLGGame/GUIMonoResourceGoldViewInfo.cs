/*
 * Supplies the asset path and object name strings for the gold resource view window as `new`
 * static properties hiding the base class members.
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
	public partial class GUIMonoResourceGoldViewInfo : _AALBasicUIWndMono
	{
		public GUIMonoResourceGoldViewInfo()
		{
		}
		public new static string assetPath
		{ get  {  return "ui/ui_game"; } }
		public new static string objName
		{ get  {  return "Win_ResourceGoldViewInfo"; } }
	}
}
