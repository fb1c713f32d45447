// The view's UI fields that its windows use (the other half of GUIMonoSelectGrid).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSelectGrid
    {
        public GameObject btnAutoSelect;
        public Text txtSelectNum;
    }
}
