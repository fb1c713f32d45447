// The view's UI fields that its windows use (the other half of GUIMonoInvadeItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoInvadeItem
    {
        public GameObject btnEnd;
        public GameObject btnStart;
        public GameObject btnView;
        public GameObject goInvade;
        public GameObject goSpiedOn;
        public Image imgIcon;
        public Slider sldTime;
        public Text txtEnd;
        public Text txtLv;
        public Text txtName;
        public Text txtStart;
        public Text txtTime;
    }
}
