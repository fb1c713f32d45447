// The view's UI fields that its windows use (the other half of GUIMonoSiegeEquipMentItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSiegeEquipMentItem
    {
        public GameObject btnDevelopment;
        public GameObject btnDischarge;
        public GameObject btnEquip;
        public GameObject btnReplace;
        public GameObject goEquipTip;
        public Image imgSiegeEquipMent;
        public Text txtEquipTip;
        public Text txtName;
    }
}
