// The window's own fields that its methods use (the other half of GUIWndSpecialGiftPreviewItem).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GUIWndSpecialGiftPreviewItem
    {
        private GUIWndBackpackItem _m_wItem;
    }
}
