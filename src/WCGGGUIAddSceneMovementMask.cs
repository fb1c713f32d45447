using SLGGame;

/// <summary>
/// The addition scene of the tutorial movement mask: entering it loads and shows the mask,
/// quitting it hides the mask.
/// </summary>
public class WCGGGUIAddSceneMovementMask : _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>
{
    public WCGGGUIAddSceneMovementMask()
    {
    }

    protected override void _onEnterScene()
    {
        if (!WCGGGUIWndMovementMask.instance.isLoaded)
        {
            WCGGGUIWndMovementMask.instance.load(setSceneInited);
        }
        else
        {
            setSceneInited();
        }
    }

    protected override void _onQuitScene()
    {
        WCGGGUIWndMovementMask.instance.hideWnd(null);
    }

    protected override void _onSceneInited()
    {
        WCGGGUIWndMovementMask.instance.showWnd(null);
    }
}
