/*
 * Window bound to input_box in gui/plat_gui.unity3d, holding its title, input field, button
 * caption and confirm button.
 */
using UnityEngine.UI;
using UnityEngine;
using GarvaFen;

public class WCGPGUIMonoInputBox : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "input_box"; }
    }
    public Text txtTitle;
    public InputField inputField;
    public Text txtBtn;
    public Button btnConfirm;
}
