// The view's UI fields that its windows use (the other half of GUIMonoMailListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMailListItem
    {
        /// <summary>
        /// Each btn field here is a GameObject reference, not a Button component, so a click
        /// handler has to be reached through a component found on that object.
        /// </summary>
        public GameObject btnCollect;
        public GameObject btnRead;
        public GameObject btnSelect;
        public GameObject goCollectCheck;
        public GameObject goRead;
        public GameObject goRedDot;
        /// <summary>
        /// Despite its go prefix this is a Text component, not a GameObject; hide it through its
        /// gameObject property and give it a count only as a formatted string.
        /// </summary>
        public Text goRedDotNum;
        public GameObject goReward;
        public GameObject goSelectCheck;
        public GameObject goSendFrom;
        public GameObject goSendTo;
        public GameObject goUnRead;
        public Image imgMail;
        public Text txtRecTime;
        public Text txtSendName;
        public Text txtSubNum;
        public Text txtSubTitle;
        public Text txtTitle;
        public Text txtTypeTitle;
    }
}
