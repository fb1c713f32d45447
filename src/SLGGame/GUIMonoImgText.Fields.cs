// The view's UI fields that its windows use (the other half of GUIMonoImgText).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoImgText
    {
        public GameObject btnGo;
        public GameObject goDesc;
        public GameObject goSign;
        public Image imgIcon;
        public Text txtDesc;
        public Text txtValue;
    }
}
