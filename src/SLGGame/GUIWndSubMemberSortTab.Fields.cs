// The window's own fields that its methods use (the other half of GUIWndSubMemberSortTab).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using static SLGGame.HeroModule;

    public partial class GUIWndSubMemberSortTab
    {
        public System.Action<GUIWndSubMemberSortTab> clickSelectDelegate;
        public bool isUpArrow;
    }
}
