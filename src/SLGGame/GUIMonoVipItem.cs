namespace SLGGame
{
	/// <summary>
	/// Empty subclass used as a VIP list entry; behaviour comes from the base type.
	/// </summary>
	public partial class GUIMonoVipItem : GarvaFen._AALBasicUIWndMono
	{
	}

}
