namespace SLGGame
{
    public partial class GuiWndSubAppPlat
    {
        /// <summary> the two service icons; null when the view lacks the image </summary>
        private WCGGuiWndSprite appIcon1;
        private WCGGuiWndSprite appIcon2;
        /// <summary> the service this panel shows </summary>
        private EWCGAppLoginPlatformType platType;
    }
}
