// The view's UI fields that its windows use (the other half of GUIMonoBackpackView).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBackpackView
    {
        public GUIMonoBackpackGrid backpackGrid;
        public GameObject btnClose;
        public Toggle equipFragmentTog;
        /// <summary>
        /// The ToggleGroup fields (equip, hero, item, material) only reference groups; a Toggle
        /// belongs to a group through its own group property, and within a group at most one toggle
        /// is on at a time.
        /// </summary>
        public ToggleGroup equipGroup;
        public Toggle equipIntactTog;
        public Toggle equipTog;
        public GameObject goCardRedIcon;
        public GameObject goCardShardRedIcon;
        public GameObject goEquipFragmentRedIcon;
        public GameObject goEquipRedIcon;
        public Toggle HeroCardShardTog;
        public Toggle HeroCardTog;
        public ToggleGroup heroGroup;
        public Toggle HeroRuneTog;
        public Toggle HeroTog;
        public Toggle itemAllTog;
        public Toggle itemBuffTog;
        public Toggle itemBundleTog;
        /// <summary>
        /// itemDetails points at the details panel type, which itself holds a GUIMonoBackpackItem
        /// in itemDetail.
        /// </summary>
        public GUIMonoBackpackItemDetails itemDetails;
        public ToggleGroup itemGroup;
        public Toggle itemOtherTog;
        public Toggle itemResourceTog;
        public Toggle itemSpeedUpTog;
        public Toggle itemTog;
        public Toggle materialAllTog;
        public ToggleGroup materialGroup;
        public Toggle materialTog;
        public Toggle treasureTog;
    }
}
