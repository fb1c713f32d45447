namespace SLGGame
{
	/// <summary>
	/// Empty subclass; all behaviour comes from the base window type.
	/// </summary>
	public partial class GUIMonoSubPushGuild : GarvaFen._AALBasicUIWndMono
	{
	}

}
