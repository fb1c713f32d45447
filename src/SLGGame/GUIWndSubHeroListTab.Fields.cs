// The window's own fields that its methods use (the other half of GUIWndSubHeroListTab).
namespace SLGGame
{
    using GarvaFen;
    using DG.Tweening;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public partial class GUIWndSubHeroListTab
    {
        public System.Action<GUIWndSubHeroListTab> clickSelectDelegate;
    }
}
