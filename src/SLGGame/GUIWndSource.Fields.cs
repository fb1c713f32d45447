// The window's own fields that its methods use (the other half of GUIWndSource).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public partial class GUIWndSource
    {
        private ItemReward item;
        private GUIWndBackpackItem wndItem;
    }
}
