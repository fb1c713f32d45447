/*
 * Message box bound to mes_one_btn in gui/plat_gui.unity3d, with a label, one button and its
 * caption.
 */
using UnityEngine.UI;
using GarvaFen;

public class WCGPGUIMonoMesItem_OneBtn : _AALBasicUIWndMono
{

    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "mes_one_btn"; }
    }

    public Text textLabel;
    public Text btnTxt;
    public Button btn;
}
