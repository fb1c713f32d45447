// The window's own fields that its methods use (the other half of GUIWndMagicInfo).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndMagicInfo
    {
        private int spendSec;
        private Vector2 vector;
    }
}
