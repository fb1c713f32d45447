// The view's UI fields that its windows use (the other half of GUIMonoBuildingSetJobSubItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobSubItem
    {
        /// <summary>
        /// Every field here is public, so code outside the class can read or replace it. Each
        /// reference stays null until something assigns it.
        /// </summary>
        public List<GUIMonoAttribute> attributeList;
        public List<GUIMonoAttribute> attributeListTips;
        public GameObject btnAttrTips;
        public GameObject btnSelect;
        public GUIMonoBuildingSetJobSubDragItem dragItem;
        public GameObject goAdd;
        public GameObject goAttrTips;
        public GameObject goLock;
        public GameObject goRedIcon;
        public GUIMonoHeroIconItem heroSelect;
        /// <summary>
        /// A plain int, so it reads 0 until assigned.
        /// </summary>
        public int setjobIndex;
        public Text txtLv;
        public Text txtName;
    }
}
