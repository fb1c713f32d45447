namespace SLGGame
{
	/// <summary>
	/// Empty subclass; all behaviour comes from the base window type.
	/// </summary>
	public class GUIMonoArrangeTeamItem : GarvaFen._AALBasicUIWndMono
	{
	}

}
