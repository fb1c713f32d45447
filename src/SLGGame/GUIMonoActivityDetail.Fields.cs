// The view's UI fields that its window uses (the other half of GUIMonoActivityDetail).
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
        // the three integral stages: their bars, full marks, current-stage marks and point labels
        public Slider sliderFirstStage;
        public Slider sliderSecondStage;
        public Slider sliderThirdStage;
        public GameObject goMaxFirstStage;
        public GameObject goMaxSecondStage;
        public GameObject goMaxThirdStage;
        public GameObject goFirstMark;
        public GameObject goSecondMark;
        public GameObject goThirdMark;
        public Text txtFirstIntegralStage;
        public Text txtSecondIntegralStage;
        public Text txtThirdIntegralStage;
        public GameObject goNextIntegral;
        public Text txtNextIntegral;
        public Text txtCurIntegral;
        public Text txtActivityName;
        public Text txtRemainTime;
        public ScrollRect scrollGo;
        public List<GUIMonoSubActivityIntegralItem> monoIntegralItemList;
        public List<GUIMonoSubIntegralSource> monoInteralSourceList;
    }
}
