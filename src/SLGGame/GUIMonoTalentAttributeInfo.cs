namespace SLGGame
{
	/// <summary>
	/// Empty subclass; all behaviour comes from the base window type.
	/// </summary>
	public partial class GUIMonoTalentAttributeInfo : GarvaFen._AALBasicUIWndMono
	{
	}

}
