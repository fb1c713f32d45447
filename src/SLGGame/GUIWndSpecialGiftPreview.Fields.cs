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

        // The window calls the click helper by its short name; this hands on to ALUGUICommon.
        private static void combineBtnClick(UnityEngine.Component _com, System.Action<UnityEngine.GameObject> _delegate) { GarvaFen.ALUGUICommon.combineBtnClick(_com, _delegate); }
        private static void combineBtnClick(UnityEngine.GameObject _go, System.Action<UnityEngine.GameObject> _delegate) { GarvaFen.ALUGUICommon.combineBtnClick(_go, _delegate); }
    }
}
