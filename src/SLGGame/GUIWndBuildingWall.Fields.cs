namespace SLGGame
{
    public partial class GUIWndBuildingWall
    {
        // the three rows of the wall: the allies helping, the own defence and the wall's durability
        private GUIWndSubBuildingWallItem helpDefenseItem;
        private GUIWndSubBuildingWallItem myselfDefenseItem;
        private GUIWndSubBuildingWallItem wallDurableItem;
    }
}
