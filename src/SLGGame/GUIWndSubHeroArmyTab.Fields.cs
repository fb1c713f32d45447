// The window's own fields that its methods use (the other half of GUIWndSubHeroArmyTab).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubHeroArmyTab
    {
        public bool isSelect;
        internal System.Action<GUIWndSubHeroArmyTab> clickSelectDelegate;
    }
}
