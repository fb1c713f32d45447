// The window's own fields that its methods use (the other half of GUIWndActivity).
namespace SLGGame
{
    public partial class GUIWndActivity
    {
        private GUIWndActivityContainer _m_wGUIWndActivityContainer;
        /// <summary> the activities listed </summary>
        private System.Collections.Generic.List<ActivityGroup> activityList;
    }
}
