/*
 * Declares a partial window class for resource point info with an empty constructor, leaving its
 * members to other partial declarations.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.DataType;

namespace SLGGame
{
	public partial class GUIMonoResourcePointInfo : _AALBasicUIWndMono
	{
		public GUIMonoResourcePointInfo()
		{
		}
	}
}
