// The view's UI fields that its windows use (the other half of GUIMonoAccountLockout).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAccountLockout
    {
        public GameObject btnCancel;
        public GameObject btnConfirm;
        public Text txtCancel;
        public Text txtConfirm;
        public Text txtContent;
        public Text txtTitle;
    }
}
