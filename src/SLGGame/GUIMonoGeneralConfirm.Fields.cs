// The view's UI fields that its windows use (the other half of GUIMonoGeneralConfirm).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGeneralConfirm
    {
        public GameObject btnCancel;
        public GameObject btnClose;
        public GameObject btnConfirm;
        public Text txtCancel;
        public Text txtConfirm;
        public Text txtContent;
        public Text txtTitle;
    }
}
