// The view's UI fields that its windows use (the other half of GuiMonoSpeedUpItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSpeedUpItem
    {
        /// <summary>
        /// The buttons and markers here are GameObjects, not Button components.
        /// </summary>
        public GameObject continuityBtn;
        public GameObject diamondIconGo;
        public GameObject diamondSpeedBtn;
        public GameObject doneBtn;
        public GameObject freeBtn;
        public GameObject freeetxtGo;
        public GameObject freeIconGo;
        public GameObject freeLockGo;
        /// <summary>
        /// goldCost, itemDes and itemName are Text components.
        /// </summary>
        public Text goldCost;
        /// <summary>
        /// item is a GUIMonoBackpackItem, the only non-Unity type in this class.
        /// </summary>
        public GUIMonoBackpackItem item;
        public Text itemDes;
        public GameObject itemIconGo;
        public Text itemName;
        public GameObject numGo;
    }
}
