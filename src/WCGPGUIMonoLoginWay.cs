/*
 * Bound to win_login_way in gui/plat_gui.unity3d; holds references to the visitor, MJ account and
 * more-ways buttons.
 */
using UnityEngine.UI;
using UnityEngine;
using GarvaFen;

public class WCGPGUIMonoLoginWay : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "win_login_way"; }
    }
    public Button btnVisitor;
    public Button btnMJAccount;
    public Button btnMoreWay;
}
