// The view's UI fields that its windows use (the other half of GUIMonoWorldGridGarrisonPlayerInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWorldGridGarrisonPlayerInfo
    {
        public GameObject goName;
        public GameObject goPower;
        public Text txtGarrisonName;
        public Text txtGarrisonPower;
    }
}
