// The window's own fields that its methods use (the other half of GUIWndMaterialSynthesis).
namespace SLGGame
{
    using System.Collections.Generic;
    using System.Linq;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndMaterialSynthesis
    {
        private GUIWndBackpackItem convertItem;
        private ItemInfo itemData;
        private GUIWndBackpackItem wndItem;
        private List<int> materialIdList;
        private List<GUIWndBackpackItem> wndMaterialList;
        private GUIWndBackpackItem preConvertItem;
        private GUIWndBackpackItem targetItem;
    }
}
