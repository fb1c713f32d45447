// The window's own fields that its methods use (the other half of GUIWndMilitaryRankItem).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndMilitaryRankItem
    {
        private WCGGuiWndSprite icon;
        private WCGGuiWndSprite iconBg;
    }
}
