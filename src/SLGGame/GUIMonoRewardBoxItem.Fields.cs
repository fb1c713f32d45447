// The view's UI fields that its windows use (the other half of GUIMonoRewardBoxItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRewardBoxItem
    {
        public GameObject btnClick;
        public GameObject goAchieve;
        public GameObject goOpenedBox;
        public GameObject goUnopenBox;
    }
}
