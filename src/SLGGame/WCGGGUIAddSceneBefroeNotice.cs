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

        // The quit delegates run once, after the window is gone.
        System.Action quitDelegate = _m_dQuitDelegate;
        _m_dQuitDelegate = null;
        if (quitDelegate != null)
        {
            quitDelegate();
        }
    }

    private System.Action _m_dQuitDelegate;

    /// <summary>
    /// Runs _delegate once when this scene is quit (the player closed the notice); at once when
    /// the scene is not entered.
    /// </summary>
    public void regQuitDelegate(System.Action _delegate)
    {
        if (_delegate == null)
        {
            return;
        }
        if (!isEntered)
        {
            _delegate();
            return;
        }
        _m_dQuitDelegate += _delegate;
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
