// The view's UI fields that its windows use (the other half of GUIMonoBuildingRecycle).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingRecycle
    {
        /// <summary>
        /// Declares the public UI references of GUIMonoBuildingRecycle: button and panel
        /// GameObjects, four Toggles, Text labels, and sub-view components such as a hero slot, a
        /// hero preview, a hero select and an item receive grid. Each field is public and has no
        /// initializer, so it holds null until something assigns it.
        /// </summary>
        public GameObject btnAutoSelect;
        public GameObject btnClose;
        public GameObject btnCloseHeroPre;
        public GameObject btnDecompose;
        public GameObject btnReborn;
        public GameObject goReBorn;
        public GameObject goReBornCost;
        public GameObject goRecycle;
        public GUIMonoItemReceiveGrid itemReceiveGrid;
        public GUIMonoSubHeroPreview monoHeroPreview;
        public GUIMonoSubHeroItemSlot monoHeroSlot;
        public List<GUIMonoSubGeneralItemSlot> monoItemList;
        public GUIMonoSubHeroSelect monoSubHeroSelect;
        public Toggle togEqiupDec;
        public Toggle togHeroDec;
        public Toggle togHeroRebirth;
        public Toggle togTreasure;
        public Text txtDecompositionTips;
        public Text txtRebornCost;
        public Text txtReturnTips;
        public Text txtSelectTips;
    }
}
