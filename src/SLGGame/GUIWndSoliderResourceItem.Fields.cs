// The window's own fields that its methods use (the other half of GUIWndSoliderResourceItem).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using SLGGame;

    public partial class GUIWndSoliderResourceItem
    {
        private RefData.EnumItemType itemType;
        private int needResource;
        private WCGGuiWndSprite icon;
    }
}
