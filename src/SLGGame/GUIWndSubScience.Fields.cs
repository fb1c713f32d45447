// The window's own fields that its methods use (the other half of GUIWndSubScience).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndSubScience
    {
        private RefData.EnumScienceType clickType;
        private bool isLock;
        private string lockDesc;
    }
}
