// The view's UI fields that its windows use (the other half of GUIMonoRuneAttributeView).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoRuneAttributeView
    {
        public GameObject attrMono;
        public GameObject goDown;
        public GameObject goParent;
        public GameObject goPower;
        public GameObject goUp;
        public Text txtPower;
    }
}
