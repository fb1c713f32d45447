// The view's UI fields that its windows use (the other half of GUIMonoArenaSettlement).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaSettlement
    {
        public GameObject closeBtn;
        public Text countTxt;
        public GameObject detailsBtn;
        public GameObject eChangeGo;
        /// <summary>
        /// Fields prefixed e and my mirror each other for the two players: head icon, name, rank
        /// change number and up and down markers.
        /// </summary>
        public Image eHeadIcon;
        public Text eNameTxt;
        /// <summary>
        /// The up and down markers are separate GameObjects for each player, so hiding the unused
        /// one is not automatic.
        /// </summary>
        public GameObject eRankChangeDownGo;
        public Text eRankChangeNumTxt;
        public GameObject eRankChangeUpGo;
        /// <summary>
        /// firstWinGo is independent of winGo.
        /// </summary>
        public GameObject firstWinGo;
        public GameObject goAward;
        public Image imgAward;
        public GameObject loseGo;
        public GameObject myChangeGo;
        public Image myHeadIcon;
        public Text myLevelTxt;
        public Text myNameTxt;
        public GameObject myRankChangeDownGo;
        public Text myRankChangeNumTxt;
        public GameObject myRankChangeUpGo;
        public GameObject playBackBtn;
        public Text txtAwardNum;
        public GameObject winGo;
    }
}
