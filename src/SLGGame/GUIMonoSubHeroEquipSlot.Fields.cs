// The view's UI fields that its windows use (the other half of GUIMonoSubHeroEquipSlot).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquipSlot
    {
        public GameObject goItemSelect;
        public GameObject btnClick;
        public GameObject goItemExist;
        public GameObject goItemRedIcon;
        public GUIMonoEquipInfoItem monoItem;
        public ParticleSystem monoSfx;
    }
}
