// The view's UI fields that its windows use (the other half of GUIMonoBuildingWarehouse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingWarehouse
    {
        /// <summary>
        /// Lists the warehouse view's references: a building icon with name and level labels, a
        /// close button, and three lists of property labels. It also holds one ResourceItemInfo
        /// each for food, iron, stone and wood, and each of these pairs a capacityTxt label with an
        /// unprotectednessResTxt label.
        /// </summary>
        public Image buildingIcon;
        public Text buildingLevel;
        public Text buildingName;
        public GameObject closeBtn;
        public GUIMonoBuildingWarehouse.ResourceItemInfo food;
        public GUIMonoBuildingWarehouse.ResourceItemInfo iron;
        public List<Text> propertyName;
        public List<Text> propertyTxt_1;
        public List<Text> propertyTxt_2;
        public GUIMonoBuildingWarehouse.ResourceItemInfo stone;
        public GUIMonoBuildingWarehouse.ResourceItemInfo wood;

        public partial class ResourceItemInfo
        {
            public Text capacityTxt;
            public Text unprotectednessResTxt;
        }
    }
}
