/*
 * Declares a partial window class for one contention rewards entry with an empty constructor; its
 * members come from other partial declarations.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.DataType;
using SLGGame.Define.WangChengContention;

namespace SLGGame
{
	public partial class GUIMonoWangchengContentionRewardsItem : _AALBasicUIWndMono
	{
		public GUIMonoWangchengContentionRewardsItem()
		{
		}
	}
}
