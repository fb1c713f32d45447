public class PGUIMonoCircle : GarvaFen._AALBasicUIWndMono
{
    // The message shown under the waiting circle.
    public UnityEngine.UI.Text msg;

	static public string assetPath
	{
		// Bundle path this window is loaded from.
		get{ return "gui/plat_gui.unity3d";}
	}
	
	static public string objName
	{
		get{ return "win_circle";}
	}
}
