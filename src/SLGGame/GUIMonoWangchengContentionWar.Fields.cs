// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionWar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionWar
    {
        public GameObject btnClose;
        /// <summary>
        /// There are five fixed button fields, btnGoto1 to btnGoto5, beside a list of
        /// OccupyCityInfo whose length nothing here ties to five.
        /// </summary>
        public GameObject btnGoto1;
        public GameObject btnGoto2;
        public GameObject btnGoto3;
        public GameObject btnGoto4;
        public GameObject btnGoto5;
        public List<OccupyCityInfo> cityList;
        public Slider sldRemain;
        public Text txtRemain;
        public Text txtTip;

        public partial class OccupyCityInfo
        {
            /// <summary>
            /// Each OccupyCityInfo entry groups one Image and two Texts for one city.
            /// </summary>
            public Image imgIcon;
            public Text txtGuildName;
            public Text txtName;
        }
    }
}
