// The window's own fields that its methods use (the other half of GUIWndSubHeroCampTab).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubHeroCampTab
    {
        public System.Action<GUIWndSubHeroCampTab> clickSelectDelegate;
    }
}
