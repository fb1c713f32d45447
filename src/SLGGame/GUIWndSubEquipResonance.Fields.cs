// The window's own fields that its methods use (the other half of GUIWndSubEquipResonance).
namespace SLGGame
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubEquipResonance
    {
        private List<UnityEngine.UI.Text> txtList;
        private List<WCGGuiWndSprite> spriteList;
    }
}
