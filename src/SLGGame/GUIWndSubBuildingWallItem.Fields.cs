// The window's own fields that its methods use (the other half of GUIWndSubBuildingWallItem).
namespace SLGGame
{
    public partial class GUIWndSubBuildingWallItem
    {
        private WallItemType type;
    }
}
