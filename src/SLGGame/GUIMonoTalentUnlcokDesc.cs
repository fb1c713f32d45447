namespace SLGGame
{
	/// <summary>
	/// Empty subclass; the misspelled name stays as it is because the type name is what identifies
	/// it.
	/// </summary>
	public partial class GUIMonoTalentUnlcokDesc : GarvaFen._AALBasicUIWndMono
	{
	}

}
