namespace SLGGame
{
    public partial class GUIWndSubAppSwitch
    {
        /// <summary> the service icon; null when the view has no icon image </summary>
        private WCGGuiWndSprite appIcon;
        /// <summary> the service this item shows </summary>
        private EWCGAppLoginPlatformType platType;
    }
}
