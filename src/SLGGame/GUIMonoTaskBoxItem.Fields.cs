// The view's UI fields that its windows use (the other half of GUIMonoTaskBoxItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTaskBoxItem
    {
        public GameObject btnClick;
        public GameObject goAchieve;
        public GameObject goOpenedBox;
        public GameObject goUnopenBox;
        public Text txtActivity;
    }
}
