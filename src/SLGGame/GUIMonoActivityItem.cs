using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// An activity of the activity list.
    /// </summary>
    public class GUIMonoActivityItem : _AALBasicUIWndMono
    {
        // The activity entry: button, icon, texts, state roots and the three points stages.
        public GameObject btnActivity;
        public Image imgIcon;
        public Text txtActivityName;
        public Text txtNormalTips;
        public Text txtIntegralTips;
        public Text txtRemainTime;
        public GameObject goRedIcon;
        public GameObject goInfo;
        public GameObject goPreparing;
        public GameObject goNormal;
        public GameObject goIntegral;
        public Slider sliderFirstStage;
        public Slider sliderSecondStage;
        public Slider sliderThirdStage;
        public GameObject goMaxFirstStage;
        public GameObject goMaxSecondStage;
        public GameObject goMaxThirdStage;
        public GameObject goProgressing;
        public GameObject goCompleted;


    }
}
