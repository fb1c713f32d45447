// The view's UI fields that its windows use (the other half of GUIMonoArenaBronze).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaBronze
    {
        public GameObject closeBtn;
        public GameObject fightBtn;
        public GameObject getRewardBtn;
        /// <summary>
        /// getRewardBtn and getRewardBtnGray are two distinct objects; showing one does not hide
        /// the other, as their active states are switched independently.
        /// </summary>
        public GameObject getRewardBtnGray;
        public GameObject goRecordRedpoint;
        public Image headIconImg;
        public Text levelTxt;
        public Text medalTxt;
        public Text numTxt;
        public GUIMonoArenaRankGrid rankGrid;
        public Text rankNumTxt;
        public Text rankTitleTxt;
        public GameObject recordBtn;
        public Text resetCostNumTxt;
        /// <summary>
        /// reSetNumBtn, resetUseBtn and resetWndCloseBtn sit beside resetWndGo as separate
        /// GameObject references; none is linked to the others by these fields.
        /// </summary>
        public GameObject reSetNumBtn;
        public GameObject resetUseBtn;
        public GameObject resetWndCloseBtn;
        public GameObject resetWndGo;
        public GameObject rewardBtn;
        public Text rewardTxt;
        public GameObject shopBtn;
        public GameObject teamEditorBtn;
        public Text timeTxt;
        public Text totleTxt;
    }
}
