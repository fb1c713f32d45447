// The view's UI fields that its windows use (the other half of GUIMonoSubTitleIcon).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubTitleIcon
    {
        public GameObject btnTitle;
        public GameObject goTip;
        public Image imgTitle;
        public Text txtSingleTitle;
        public Text txtTitle;
    }
}
