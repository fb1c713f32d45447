// The view's UI fields that its windows use (the other half of GUIMonoRuneAttributeView).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuneAttributeView
    {
        public GUIMonoAttribute attrMono;
        public GameObject goDown;
        public GameObject goParent;
        public GameObject goPower;
        public GameObject goUp;
        public Text txtPower;
    }
}
