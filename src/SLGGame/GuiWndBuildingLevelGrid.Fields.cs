namespace SLGGame
{
    public partial class GuiWndBuildingLevelGrid
    {
        /// <summary> the building whose level mark follows it, its view, and the mark </summary>
        private BaseBuildingModel selfInfo;
        private CityBuildingView selfView;
        private GuiWndBuildingLevelItem selfItem;
    }
}
