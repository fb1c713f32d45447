// The view's UI fields that its windows use (the other half of GUIMonoArenaRecordGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaRecordGridItem
    {
        public Image attackImg;
        public GameObject btnViewStatistic;
        public Image defendImg;
        public Image headIconImg;
        public Text levelTxt;
        /// <summary>
        /// winGo/winTxt and loseGo/loseTxt are separate objects and labels; nothing here makes them
        /// exclusive.
        /// </summary>
        public GameObject loseGo;
        public Text loseTxt;
        public Text nameTxt;
        public GameObject playerBtn;
        public Text rankChangeNumTxt;
        /// <summary>
        /// rankUpGo and rankDownGo are likewise independent, while rankChangeNumTxt is one label
        /// shared by both directions.
        /// </summary>
        public GameObject rankDownGo;
        public GameObject rankUpGo;
        public Text timeTxt;
        public GameObject watchBtn;
        public GameObject winGo;
        public Text winTxt;
    }
}
