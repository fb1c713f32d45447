// The view's UI fields that its windows use (the other half of GUIMonoRule).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoRule
    {
        public GameObject btnClose;
        public Text txtContent;
        public Text txtTitle;
    }
}
