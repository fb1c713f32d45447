// The view's UI fields that its windows use (the other half of GUIMonoArenaChoiceOpponentItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaChoiceOpponentItem
    {
        public GameObject battleBtn;
        public GameObject headIconBtn;
        public Image headIconImg;
        public Text levelTxt;
        public Text nameTxt;
        public Text powerTxt;
        public Text rankNumTxt;
        private WCGGuiWndSprite headIcon;
        private int rank;
        private long uid;
    }
}
