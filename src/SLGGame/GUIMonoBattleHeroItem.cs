using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	/// <summary>
	/// Item mono for a hero inside battle screens; not loaded alone.
	/// </summary>
	public partial class GUIMonoBattleHeroItem : GarvaFen._AALBasicUIWndMono
	{
	}
}
