// The view's UI fields that its windows use (the other half of GUIMonoArrangeHeroItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArrangeHeroItem
    {
        /// <summary>
        /// Unity serializes these public fields by name, so renaming one drops the reference the
        /// prefab assigned to it.
        /// </summary>
        public GameObject armsGo;
        /// <summary>
        /// The three attribute arrays are sized separately in the prefab; nothing here keeps their
        /// lengths equal.
        /// </summary>
        public GameObject[] attributeGoArray;
        public Text[] attributeNameTxtArray;
        public Text[] attributeValueTxtArray;
        public GameObject goInfo;
        public GameObject goLock;
        public GUIMonoHeroIconItem gUIMonoHeroIconItem;
        public Image imgArmyFrame;
        public Image imgArmyIcon;
        public Slider sldArmy;
        public Text txtArmyNum;
        public Text txtLevel;
        public Text txtName;
    }
}
