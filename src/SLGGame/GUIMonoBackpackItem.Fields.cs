// The view's UI fields that its windows use (the other half of GUIMonoBackpackItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBackpackItem
    {
        public GameObject btnSelect;
        public GameObject goEquipShard;
        public GameObject goFirstDrop;
        public GameObject goHeroShard;
        public GameObject goSpecial;
        /// <summary>
        /// goStars is a List, and goStarsParent is a separate object, so its active state and the
        /// list's entries are set independently.
        /// </summary>
        public List<GameObject> goStars;
        public GameObject goStarsParent;
        public Image imgBg;
        public Image imgHero;
        public Image imgIcon;
        public Image imgQuality;
        public Image imgShard;
        /// <summary>
        /// The new modifier hides an inherited member called name; code using this type sees the
        /// Text, while code holding a base-class reference still gets the inherited member.
        /// </summary>
        public new Text name;
        public Text number;
        public Text numberRangeTxt;
        public Text txtEquipLevel;
        public Text txtSpecial;
    }
}
