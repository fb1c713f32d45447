// The view's UI fields that its windows use (the other half of GUIMonoVipItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoVipItem
    {
        public Image imgSign;
        public Text txtContent;
    }
}
