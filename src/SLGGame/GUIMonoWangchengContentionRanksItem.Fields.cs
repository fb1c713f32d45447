// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionRanksItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionRanksItem
    {
        public Text txtName;
        public Text txtNo;
        public Text txtValue;
    }
}
