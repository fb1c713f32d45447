// The window's own fields that its methods use (the other half of GUIWndBuildingSetJob).
namespace SLGGame
{
    public partial class GUIWndBuildingSetJob
    {
        private GUIWndBuildingSetJobContainer _m_wGUIWndBuildingSetJobContainer;
        private GUIWndSubHeroSelect wndSubHeroSelect;
        /// <summary> which heroes may take the job </summary>
        private SetJobSelect heroSelect;
        // the screen heights of the list's top and bottom marks, and of the finger; the list
        // scrolls at sldSpeed a second while the finger is past a mark
        private float _m_vHead;
        private float _m_vFoot;
        private float _m_vHeight;
        private float sldSpeed;
    }
}
