namespace SLGGame
{
    /// <summary>
    /// The property rows each building kind fills in, for the list window and for the level-up
    /// window (SetBuildingInfo calls them before the experience and prosperity rows).
    /// </summary>
    public abstract partial class _BuildingPropertyInfoInterface
    {
        public abstract void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd);

        public abstract void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd);
    }
}
