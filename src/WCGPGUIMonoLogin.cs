/*
 * Bound to win_login in gui/plat_gui.unity3d; holds the enter, register and back buttons and the
 * user name and password fields.
 */
using UnityEngine.UI;
using UnityEngine;
using GarvaFen;

public class WCGPGUIMonoLogin : _AALBasicUIWndMono
{
	public static new string assetPath
	{
		get { return "gui/plat_gui.unity3d"; }
	}
	public static new string objName
	{
		get { return "win_login"; }
	}

	public Button enterBtn;
	public Button registerBtn;
	public Button backBtn;
	public InputField userName;
	public InputField passWord;
}
