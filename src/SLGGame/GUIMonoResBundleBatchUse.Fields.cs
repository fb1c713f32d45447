// The view's UI fields that its windows use (the other half of GUIMonoResBundleBatchUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResBundleBatchUse
    {
        /// <summary>
        /// btnAdd and btnReduce are GameObject references kept apart from the slider, so a step
        /// taken by a button reaches the slider only if code writes sliderUse.value.
        /// </summary>
        public GameObject btnAdd;
        public GameObject btnCacel;
        public GameObject btnReduce;
        public GameObject btnUse;
        public GameObject goShowRes;
        public GameObject goTotalOver;
        public GUIMonoBackpackItem guiMonoBackpackItem;
        public Image imgResIcon;
        public Image imgTotalIcon;
        /// <summary>
        /// The Slider value is a float clamped to its minValue and maxValue; unless wholeNumbers is
        /// on, a count read from it needs rounding, e.g. 2.6 rounds to 3.
        /// </summary>
        public Slider sliderUse;
        public Text txtItemMax;
        public Text txtItemUse;
        public Text txtResCost;
        public Text txtResHave;
        public Text txtTotalNum;
    }
}
