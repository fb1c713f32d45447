// The view's UI fields that its windows use (the other half of GUIMonoOtherCity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoOtherCity
    {
        public GameObject closeBtn;
        public Text playerNameTxt;
    }
}
