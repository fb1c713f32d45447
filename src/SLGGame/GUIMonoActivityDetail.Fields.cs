// The view's UI fields that its windows use (the other half of GUIMonoActivityDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityDetail
    {
        public GameObject btnClose;
        public GameObject btnRank;
        public GameObject btnRule;
        public GameObject goFirstMark;
        public GameObject goMaxFirstStage;
        public GameObject goMaxSecondStage;
        public GameObject goMaxThirdStage;
        public GameObject goNextIntegral;
        public GameObject goSecondMark;
        public GameObject goThirdMark;
        public List<GUIMonoSubActivityIntegralItem> monoIntegralItemList;
        public List<GUIMonoSubIntegralSource> monoInteralSourceList;
        public ScrollRect scrollGo;
        public Slider sliderFirstStage;
        public Slider sliderSecondStage;
        public Slider sliderThirdStage;
        public Text txtActivityName;
        public Text txtCurIntegral;
        public Text txtFirstIntegralStage;
        public Text txtNextIntegral;
        public Text txtRemainTime;
        public Text txtSecondIntegralStage;
        public Text txtThirdIntegralStage;
    }
}
