// The view's UI fields that its windows use (the other half of GUIMonoEquipInfoItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoEquipInfoItem
    {
        /// <summary>
        /// Holds the references of one GUIMonoEquipInfoItem: a select button, and marker
        /// GameObjects for wear state, selection, red icon and special. It also has a star list
        /// with its parent, three Images, and Text labels for number and special.
        /// </summary>
        public GameObject btnSelect;
        public GameObject goNumber;
        public GameObject goOtherWear;
        public GameObject goRedIcon;
        public GameObject goSelectFrame;
        public GameObject goSelfWear;
        public GameObject goSpecial;
        public List<GameObject> goStars;
        public GameObject goStarsParent;
        public GameObject goWear;
        public Image imgBg;
        public Image imgIcon;
        public Image imgQuality;
        public Text number;
        public Text txtSpecial;
    }
}
