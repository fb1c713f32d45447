// The view's UI fields that its windows use (the other half of GUIMonoSubSysMsg).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubSysMsg
    {
        public RectTransform maskRect;
        public Text txtMsg;
    }
}
