// The view's UI fields that its windows use (the other half of GUIMonoLevelRewardItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLevelRewardItem
    {
        public GUIMonoBackpackItem monobackpackItem;
        public Text txtTip;
    }
}
