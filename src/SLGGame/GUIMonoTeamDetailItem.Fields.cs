// The view's UI fields that its windows use (the other half of GUIMonoTeamDetailItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamDetailItem
    {
        public GameObject armsGo;
        /// <summary>
        /// These are three separate attribute arrays; nothing in this class keeps their lengths
        /// equal, so a loop over all three needs each array's own bound.
        /// </summary>
        public GameObject[] attributeGoArray;
        public Text[] attributeNameTxtArray;
        public Text[] attributeValueTxtArray;
        public GameObject btnAdd;
        public GameObject btnLock;
        public GameObject goHeroInfo;
        public GameObject goSelectFrame;
        public GameObject goTips;
        public GUIMonoHeroIconItem heroIconItem;
        public Image imgArmyFrame;
        public Image imgArmyIcon;
        /// <summary>
        /// index is a plain int among the UI references; its value is set outside this file.
        /// </summary>
        public int index;
        public GameObject isCanEdit;
        public Slider sldArmy;
        public GUIMonoSoilerExhibitionPlane soilerExhibitionPlane;
        /// <summary>
        /// teamDropMeMono and soilerExhibitionPlane are components of the types GUITeamDropMeMono
        /// and GUIMonoSoilerExhibitionPlane.
        /// </summary>
        public GUITeamDropMeMono teamDropMeMono;
        public Text txtArmyLevel;
        public Text txtArmyNum;
        public Text txtHeroClass;
        public Text txtHeroName;
        public Text txtLockLvl;
    }
}
