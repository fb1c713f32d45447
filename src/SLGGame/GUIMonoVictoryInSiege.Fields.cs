// The view's UI fields that its windows use (the other half of GUIMonoVictoryInSiege).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoVictoryInSiege
    {
        public TextAmend txtTip;
    }
}
