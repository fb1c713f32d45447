/*
 * Bound to win_versioninfo in gui/plat_gui.unity3d, with Text fields for the client, server and
 * assets versions and a help button.
 */
using UnityEngine.UI;
// win_versioninfo

using UnityEngine;
using GarvaFen;
public class WCGPGUIMonoVersion : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "win_versioninfo"; }
    }
    public Text ClientVersion;
    public Text ServerVersion;
    public Text AssetsVersion;
    public Button helpBtn;
}
