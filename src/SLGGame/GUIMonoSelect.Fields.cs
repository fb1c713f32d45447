// The view's UI fields that its windows use (the other half of GUIMonoSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSelect
    {
        public GameObject btnClose;
        public GameObject btnSureSelect;
        public GUIMonoSelectGrid SelectGridMono;
        public Text txtTile;
    }
}
