/*
 * Private icon and description sub-windows held by GUIWndAstrologyLevelMax.
 */
namespace SLGGame
{
    public partial class GUIWndAstrologyLevelMax
    {
        private GUIWndScienceResearchIcon iconWin;
        private GUIWndAstrologyResearchDesc descWin;
    }
}
