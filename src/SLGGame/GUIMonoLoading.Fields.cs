// The view's UI fields that its windows use (the other half of GUIMonoLoading).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLoading
    {
        public Image bgImg;
        public Image campImg;
        public Text desTxt;
        public GameObject heroGo;
        public Image imgEvaluateAtk;
        public Image imgEvaluateAux;
        public Image imgEvaluateCharm;
        public Image imgEvaluateDef;
        public Image imgEvaluateInterior;
        public Image imgEvaluateStrategy;
        public Text nameTxt;
        public Slider SldLoading;
        public Image styleImg;
        public Text txtSldVale;
        public Text txtTip;
    }
}
