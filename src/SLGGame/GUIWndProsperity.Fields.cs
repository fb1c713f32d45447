// The window's own fields that its methods use (the other half of GUIWndProsperity).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndProsperity
    {
        private int currentCostGold;
        private bool isUpdate;
    }
}
