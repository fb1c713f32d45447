// The view's UI fields that its windows use (the other half of GUIMonoAttribute).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAttribute
    {
        public Image imgAttr;
        public Text txtAttr;
        public Text txtValue;
    }
}
