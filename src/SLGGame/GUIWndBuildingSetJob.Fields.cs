// The window's own fields that its methods use (the other half of GUIWndBuildingSetJob).
namespace SLGGame
{
    public partial class GUIWndBuildingSetJob
    {
        private GUIWndBuildingSetJobContainer _m_wGUIWndBuildingSetJobContainer;
    }
}
