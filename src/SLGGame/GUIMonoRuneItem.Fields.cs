// The view's UI fields that its windows use (the other half of GUIMonoRuneItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuneItem
    {
        public GameObject goActivatedEffect;
        public GameObject goActivatedImg;
        public GameObject goActivateEffect;
        public GameObject goSelect;
        public Image iconActivated;
        public Image iconBg;
        public Image iconFrame;
        public Image iconPlus;
    }
}
