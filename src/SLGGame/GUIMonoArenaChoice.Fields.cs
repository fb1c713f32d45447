// The view's UI fields that its windows use (the other half of GUIMonoArenaChoice).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaChoice
    {
        public GameObject closeBtn;
        public Toggle jumpTog;
        public GUIMonoArenaChoiceOpponentItem[] opponentItemArray;
        public Text powerTxt;
        public GameObject refreshBtn;
    }
}
