namespace SLGGame
{
public class WCGGGUIAddSceneBefroeNotice : _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>
{
    protected override void _onEnterScene()
    {
        WCGPGUIWndNotice.instance.load(setSceneInited);
    }

    protected override void _onQuitScene()
    {
        WCGPGUIWndNotice.instance.discard();
    }

    protected override void _onSceneInited()
    {
        // Finishing this scene's init marks initial resource loading as done.
        GameResInitLoadProgress.GameResInitDone();
    }

    public void EnterScene(NoticeInfo _notice)
    {
        // Repeated calls reuse the entered scene. Each call still registers another init delegate
        // that shows and refreshes the window with its own notice.
        if (!isEntered)
        {
            enterScene();
        }
        regInitDelegate(() =>
        {
            WCGPGUIWndNotice.instance.showWnd();
            WCGPGUIWndNotice.instance.refreshWindow(_notice);
        });
    }
}
}
