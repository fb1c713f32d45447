// The window's own fields that its methods use (the other half of GUIWndWorldGridCityInfo).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using SLGGame.RefData;

    public partial class GUIWndWorldGridCityInfo
    {
        private int animIndex;
        private int citySid;
    }
}
