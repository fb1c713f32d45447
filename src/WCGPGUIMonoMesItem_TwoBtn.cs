/*
 * Message box bound to mes_two_btn in gui/plat_gui.unity3d, with a label and left and right
 * buttons, each with its own caption text.
 */
using UnityEngine.UI;
using GarvaFen;

using sg = SLGGame;
public class WCGPGUIMonoMesItem_TwoBtn : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "mes_two_btn"; }
    }
    public Text textLabel;
    public Text leftBtnTxt;
    public Text rightBtnTxt;
    public Button leftBtn;
    public Button rightBtn;
}
