/*
 * Notice window bound to win_before_notice in gui/plat_gui.unity3d. Its close button and a nested
 * notice-info component, which holds the notice's display parts, are assigned in the inspector.
 */
using UnityEngine.UI;
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

public class WCGGGUIMonoNoticeInfo : _AALBasicUIWndMono
{
    // A notice: title, and either its text or its picture.
    public Text txtTitle;
    public Text txtContent;
    /// <summary>
    /// Containers to switch between the text and picture forms.
    /// </summary>
    public GameObject textContentGo;
    public GameObject imageContentGo;
    public RawImage imageContent;


}

public class WCGPGUIMonoNotice : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/plat_gui.unity3d"; }
    }
    public static new string objName
    {
        get { return "win_before_notice"; }
    }
    public WCGGGUIMonoNoticeInfo monoNoticeInfo;
    public Button btnClose;
}
