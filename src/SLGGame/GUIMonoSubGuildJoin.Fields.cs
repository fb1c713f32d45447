// The view's UI fields that its windows use (the other half of GUIMonoSubGuildJoin).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildJoin
    {
        public GameObject btnInputLang;
        public GameObject btnSearch;
        public Text inputLang;
        public Text inputName;
        public GUIMonoGuildJoinGrid monoJoinGrid;
    }
}
