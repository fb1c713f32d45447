// The view's UI fields that its windows use (the other half of GUIMonoScience).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScience
    {
        /// <summary>
        /// Most widgets here exist twice, once plain and once with a 2 suffix (cancelBtn and
        /// cancelBtn2, timeTxt and timeTxt2, and so on); the two sets are independent objects, so
        /// updating one set leaves the other as it was.
        /// </summary>
        public GameObject cancelBtn;
        public GameObject cancelBtn2;
        public GameObject closeBtn;
        public GameObject desGo;
        /// <summary>
        /// desGo2 is a Text while desGo is a GameObject, despite the shared name.
        /// </summary>
        public Text desGo2;
        public GameObject freeBtn;
        public GameObject freeBtn2;
        public GameObject helpBtn;
        public GameObject helpBtn2;
        public Text levelTxt;
        public Text levelTxt2;
        public Text nameTxt;
        public Text nameTxt2;
        public Slider progressSlider;
        public Slider progressSlider2;
        public Text queueNumTxt;
        public GameObject speedBtn;
        public GameObject speedBtn2;
        public List<GUIMonoSubScience> subSciences;
        public Text timeTxt;
        public Text timeTxt2;
        public GameObject upgradeGo;
        public GameObject upgradeGo2;
    }
}
