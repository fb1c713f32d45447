// The view's UI fields that its windows use (the other half of GUIMonoSubSpiedOnRecord).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubSpiedOnRecord
    {
        public GameObject btnPosGoto;
        public GameObject btnView;
        public GameObject goNew;
        public GameObject goRevengeTip;
        public Image imgIcon;
        public Text txtDes;
        public Text txtLv;
        public Text txtName;
        public Text txtPos;
        public Text txtTime;
        public Text txtType;
    }
}
