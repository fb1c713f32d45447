// The window's own fields that its methods use (the other half of GuiWndVisitTeamGridItem).
namespace SLGGame
{
    using UnityEngine;

    public partial class GuiWndVisitTeamGridItem
    {
        private WCGGuiWndSprite boxIcon;
        private GUIWndHeroIconItem wndHeroIcon;
        private int time;
    }
}
