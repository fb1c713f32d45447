// The view's UI fields that its windows use (the other half of GUIMonoSubHeroEquip).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquip
    {
        public GameObject btnAutoWear;
        public GameObject btnOneKeyEquip;
        public GameObject btnShowDetail;
        public GameObject goOneKeyEquipRed;
        /// <summary>
        /// The four slots (body, head, leg, weapon) share the GUIMonoSubHeroEquipSlot type, so one
        /// routine can fill any of them; they are separate fields, not a list, so iterating them
        /// means naming all four.
        /// </summary>
        public GUIMonoSubHeroEquipSlot monoEquipBody;
        public GUIMonoSubHeroEquipDetail monoEquipDetail;
        public GUIMonoSubHeroEquipSlot monoEquipHead;
        public GUIMonoSubHeroEquipSlot monoEquipLeg;
        public GUIMonoSubHeroEquipSlot monoEquipWeapon;
        public Text txtOneKeyCostGold;
        public Text txtResonance;
    }
}
