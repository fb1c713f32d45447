using GarvaFen;
using XLua;

namespace SLGGame
{
	[Hotfix]
	public class WCGGGUIMonoSpecialHurtTipInfo : _AALBasicUIWndMono
	{
		/// <summary>
		/// Mono component with no members of its own beyond the base window mono.
		/// </summary>
		public WCGGGUIMonoSpecialHurtTipInfo()
		{
		}
	}
}
