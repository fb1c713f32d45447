// The view's UI fields that its windows use (the other half of GUIMonoGeneralTextInput).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGeneralTextInput
    {
        public GameObject btnClose;
        public GameObject btnRandom;
        public GameObject btnSure;
        public GameObject goCost;
        public GameObject goIllegal;
        public GameObject goLegal;
        public InputField inputName;
        public Text txtCost;
        public Text txtResidualChar;
        public Text txtTips;
        public Text txtTitle;
    }
}
