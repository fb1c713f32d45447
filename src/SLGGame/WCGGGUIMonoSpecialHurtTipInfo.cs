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
	    // Seconds the tip stays shown before it is given back to its cache.
	    public float disableTime;

		/// <summary>
		/// Mono component with no members of its own beyond the base window mono.
		/// </summary>
		public WCGGGUIMonoSpecialHurtTipInfo()
		{
		}
	}
}
