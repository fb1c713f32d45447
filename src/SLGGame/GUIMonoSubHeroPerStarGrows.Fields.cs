// The view's UI fields that its windows use (the other half of GUIMonoSubHeroPerStarGrows).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroPerStarGrows
    {
        /// <summary>
        /// Buttons here are held as GameObject references, not Button components.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnRight;
        /// <summary>
        /// An ordered list of star GameObjects; its length is set by whatever assigns it, not by
        /// this class.
        /// </summary>
        public List<GameObject> goNextStars;
        /// <summary>
        /// Each txtCur field has a txtNext partner with the same stat name, except txtCurIndex;
        /// txtTotalIndex stands alone.
        /// </summary>
        public Text txtCurAnger;
        public Text txtCurCrit;
        public Text txtCurCritResist;
        public Text txtCurDodge;
        public Text txtCurIndex;
        public Text txtCurPercision;
        public Text txtCurTroops;
        public Text txtNextAnger;
        public Text txtNextCrit;
        public Text txtNextCritResist;
        public Text txtNextDodge;
        public Text txtNextPercision;
        public Text txtNextTroops;
        public Text txtTotalIndex;
    }
}
