// The window's own fields that its methods use (the other half of GuiWndTerritoryLockChallenge).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;

    public partial class GuiWndTerritoryLockChallenge
    {
        private float oldCameraSize;
        private RefData.CityMap refdata;

        protected partial class CameraSizeTask
        {
            private float totalTime;
            private float curSize;
            private float distance;
            private float processTime;
        }
    }
}
