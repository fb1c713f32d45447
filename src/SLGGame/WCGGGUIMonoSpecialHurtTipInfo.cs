using GarvaFen;
using XLua;
using UnityEngine.UI;

namespace SLGGame
{
	[Hotfix]
	public class WCGGGUIMonoSpecialHurtTipInfo : _AALBasicUIWndMono
	{
	    // The number shown by the tip.
	    public Text txtSpecialHurtCount;

		/// <summary>
		/// Mono component with no members of its own beyond the base window mono.
		/// </summary>
		public WCGGGUIMonoSpecialHurtTipInfo()
		{
		}
	}
}
