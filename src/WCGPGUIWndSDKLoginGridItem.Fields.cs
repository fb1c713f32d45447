/// <summary>
/// The state half of WCGPGUIWndSDKLoginGridItem: the icon sprite window and the login platform
/// this item asks the SDK to log in with.
/// </summary>
public partial class WCGPGUIWndSDKLoginGridItem
{
    private SLGGame.WCGGuiWndSprite _m_wLoginIcon;
    private EWCGAppLoginPlatformType _m_eLoginType;
}
