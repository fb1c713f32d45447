// The view's UI fields that its windows use (the other half of GUIMonoResBundleUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResBundleUse
    {
        public GameObject btnBuyGold;
        public GameObject btnClose;
        /// <summary>
        /// Each resource (gold, grain, iron, stone, wood) has two Text fields, NumTxt1 and NumTxt2;
        /// the five pairs match the five toggles tgGold to tgWood by name only, and nothing here
        /// links a toggle to its pair.
        /// </summary>
        public Text goldNumTxt1;
        public Text goldNumTxt2;
        public GameObject goShowRes;
        public GameObject goToggle;
        public Text grainNumTxt1;
        public Text grainNumTxt2;
        public Image imgIcon;
        public Text ironNumTxt1;
        public Text ironNumTxt2;
        /// <summary>
        /// Unlike the other fields this one starts with a capital letter, so refer to it as
        /// ResBundleUseContainerMono.
        /// </summary>
        public GUIMonoResBundleUseContainer ResBundleUseContainerMono;
        public Text stoneNumTxt1;
        public Text stoneNumTxt2;
        public Toggle tgGold;
        public Toggle tgGrain;
        public Toggle tgIron;
        public Toggle tgStone;
        public Toggle tgWood;
        public Text txtCostRes;
        public Text txtHaveRes;
        public Text woodNumTxt1;
        public Text woodNumTxt2;
    }
}
