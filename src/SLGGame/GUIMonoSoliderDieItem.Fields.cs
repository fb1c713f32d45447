// The view's UI fields that its windows use (the other half of GUIMonoSoliderDieItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderDieItem
    {
        public Text txtSoliderName;
        public Text txtSoliderNum;
    }
}
