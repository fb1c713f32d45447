// The view's UI fields that its windows use (the other half of GUIMonoPlayerStrengthPointItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerStrengthPointItem
    {
        public GameObject goBonus;
        public GameObject goTitle;
        public Text txtName;
        public Text txtTitle;
        public Text txtValue;
    }
}
