// The view's UI fields that its windows use (the other half of GuiMonoResources).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoResources
    {
        /// <summary>
        /// aniWnd is a legacy Animation component, not an Animator.
        /// </summary>
        public Animation aniWnd;
        public GameObject diamondBtn;
        public Text diamondTxt;
        public GameObject goldBtn;
        public Text goldTxt;
        /// <summary>
        /// Grain, iron, stone and wood each have a button, a Text, a Slider and a max GameObject,
        /// while diamond and gold have only a button and a Text.
        /// </summary>
        public GameObject goMaxGrain;
        public GameObject goMaxIron;
        public GameObject goMaxStone;
        public GameObject goMaxWood;
        public GameObject grainBtn;
        public Text grainTxt;
        public GameObject ironBtn;
        public Text ironTxt;
        /// <summary>
        /// Each Slider keeps its value between its own minValue and maxValue.
        /// </summary>
        public Slider sliderGrain;
        public Slider sliderIron;
        public Slider sliderStone;
        public Slider sliderWood;
        public GameObject stoneBtn;
        public Text stoneTxt;
        public GameObject woodBtn;
        public Text woodTxt;
    }
}
