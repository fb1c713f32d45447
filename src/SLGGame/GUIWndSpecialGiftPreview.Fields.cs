// The window's own fields that its methods use (the other half of GUIWndSpecialGiftPreview).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    public partial class GUIWndSpecialGiftPreview
    {
        private GUIWndSpecialGiftPreviewContainer _m_wGUIWndSpecialGiftPreviewContainer;
        private List<ItemInfo> _m_vItemList;
        private int giftId;
    }
}
