/*
 * Wraps the circle window in an additional scene that loads the window only once; ShowCircle
 * stores a tip, and the tip is applied after the window is shown.
 */
using UnityEngine;

namespace SLGGame
{
/// <summary>
/// GUIAddSceneCircle单例.
/// </summary>
public class GUIAddSceneCircle : _ATWCGBasicAdditionUIScene<GUIAddSceneCircle>
{

    protected override void _onEnterScene()
    {
        if (!PGUIWndCircle.instance.isLoaded)
        {
            PGUIWndCircle.instance.load(setSceneInited);
        }
    }

    protected override void _onQuitScene()
    {
    }

    protected override void _onSceneInited()
    {
    }

    private string _m_circleTip = string.Empty;

    public void ShowCircle(string _tip = "")
    {
        _m_circleTip = _tip;
        PGUIWndCircle.instance.showWnd(showCallback);
    }

    public void HideCircle()
    {
        PGUIWndCircle.instance.hideWnd();
    }

    private void showCallback()
    {
        PGUIWndCircle.instance.SetCircleTip(_m_circleTip);
        // Reset after use, so a later ShowCircle without a tip shows an empty one.
        _m_circleTip = string.Empty;
    }
}
}
