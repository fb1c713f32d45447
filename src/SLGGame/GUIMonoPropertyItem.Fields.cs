// The view's UI fields that its windows use (the other half of GUIMonoPropertyItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPropertyItem
    {
        public GameObject imageGo;
        public GameObject parentGo;
        public Text property1;
        public Text property2;
        public Text propertyName;
    }
}
