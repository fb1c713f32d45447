// The window's own fields that its methods use (the other half of GUIWndTeamListItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndTeamListItem
    {
        private sbyte _m_LimitLevel;
        private int _m_SelectTeam;

        /// <summary> the item's own object, which the expedition window shows and hides per team slot </summary>
        public GameObject go { get { return wnd.gameObject; } }
    }
}
