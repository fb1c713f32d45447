// The view's UI fields that its windows use (the other half of GUIMonoCityContentionWar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCityContentionWar
    {
        /// <summary>
        /// Holds the references of GUIMonoCityContentionWar: an area tab list, buttons, normal and
        /// dreamland GameObjects, a guild flag Image, two GUIMonoCityContentionWarGrid instances,
        /// and two Sliders with their Text labels. The two grid fields share one type but are
        /// separate references.
        /// </summary>
        public List<GUIMonoSubHegemonyAreaTab> areaTabList;
        public GameObject btnClose;
        public GameObject btnDreamlandGift;
        public GameObject btnDreamlandKing;
        public GameObject btnDreamlandReward;
        public GameObject btnNormalGift;
        public GameObject btnRule;
        public GameObject goClickTips;
        public GameObject goDreamland;
        public GameObject goNormalInfo;
        public GameObject goSlider;
        public Image imgGuildFlag;
        public GUIMonoCityContentionWarGrid monoCityContentionDreamlandGrid;
        public GUIMonoCityContentionWarGrid monoCityContentionWarGrid;
        /// <summary>
        /// slider and sliderDreamland are separate Slider components, and each clamps its own value
        /// to its own range.
        /// </summary>
        public Slider slider;
        public Slider sliderDreamland;
        public Text txtDreamlandOccupy;
        public Text txtDreamlandTips;
        public Text txtOpenTips;
        public Text txtSliderCityState;
        public Text txtSliderDreamlandTime;
        public Text txtSliderTime;
    }
}
