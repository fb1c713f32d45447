// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionWar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionWar
    {
        public GameObject btnClose;
        public GameObject btnGoto1;
        public GameObject btnGoto2;
        public GameObject btnGoto3;
        public GameObject btnGoto4;
        public GameObject btnGoto5;
        public List<GameObject> cityList;
        public Slider sldRemain;
        public Text txtRemain;
        public Text txtTip;
    }
}
