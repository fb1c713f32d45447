/*
 * Private fields of GUIWndArenaBronze: a WCGGuiWndSprite and a GUIWndArenaRankGrid sub-window.
 */
namespace SLGGame
{
    public partial class GUIWndArenaBronze
    {
        private WCGGuiWndSprite headIcon;
        private GUIWndArenaRankGrid rankGird;
    }
}
