// The window's own fields that its methods use (the other half of GUIWndSubWndHeroFate).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine.UI;

    public partial class GUIWndSubWndHeroFate
    {
        private List<GUIWndSubHeroFate> wndHeroFate;
        private int selectHeroId;
        private List<GUIWndSubHeroFate> wndHeroFateTwo;
        private List<GUIWndSubHeroFate> wndHeroFateThree;
        private List<GUIWndSubHeroFate> wndHeroFateFour;
    }
}
