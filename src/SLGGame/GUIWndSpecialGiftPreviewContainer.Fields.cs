// The window's own fields that its methods use (the other half of GUIWndSpecialGiftPreviewContainer).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GUIWndSpecialGiftPreviewContainer
    {
        private List<GUIWndSpecialGiftPreviewItem> _m_vItemList;
    }
}
