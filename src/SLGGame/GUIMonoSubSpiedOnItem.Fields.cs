// The view's UI fields that its windows use (the other half of GUIMonoSubSpiedOnItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubSpiedOnItem
    {
        public Image imgIcon;
        public Text txtNum;
    }
}
