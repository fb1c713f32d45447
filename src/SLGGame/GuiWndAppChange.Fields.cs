namespace SLGGame
{
    public partial class GuiWndAppChange
    {
        /// <summary> the platform shown (OpenWnd) </summary>
        private EWCGAppLoginPlatformType platType;
        private GuiWndSubAppPlat mainSubAppPlat;
        private GuiWndSubAppPlat subAppPlat;
    }
}
