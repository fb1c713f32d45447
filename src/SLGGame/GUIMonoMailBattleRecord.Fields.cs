// The view's UI fields that its windows use (the other half of GUIMonoMailBattleRecord).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMailBattleRecord
    {
        /// <summary>
        /// Holds the references of GUIMonoMailBattleRecord for a goBattle group and a goSpy group.
        /// These include navigation, replay, revenge, share, statistics, collect and delete
        /// buttons, and resource, reward and goSoliderDie panels with their ...Null GameObjects.
        /// They also include two GUIMonoBattleDetailPlayInfo fields plus a list of them, lists of
        /// spied-on, reward and GUIMonoSoliderDieItem components, a ScrollRect, and Text labels for
        /// content, result, page, position and counts.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnCollect;
        public GameObject btnDel;
        public GameObject btnGoto;
        public GameObject btnNext;
        public GameObject btnPre;
        public GameObject btnRePlay;
        public GameObject btnRevenge;
        public GameObject btnShare;
        public GameObject btnStatistics;
        public GUIMonoBattleDetailPlayInfo enemyBattleDetailPlayInfo;
        public GameObject goBattle;
        public GameObject goBattleDetail;
        public GameObject goBtnList;
        public GameObject goResList;
        public GameObject goResNull;
        public GameObject goResources;
        public GameObject goReward;
        public GameObject goRewardList;
        public GameObject goRewardNull;
        public GameObject goSoliderDie;
        public GameObject goSpy;
        public GameObject goSpyDetail;
        public GameObject goSpyGoldMine;
        /// <summary>
        /// goSpyGoldMineDetailList holds the same component type as myBattleDetailPlayInfo and
        /// enemyBattleDetailPlayInfo, so each element can be handled with the same calls as either
        /// single field.
        /// </summary>
        public List<GUIMonoBattleDetailPlayInfo> goSpyGoldMineDetailList;
        public GameObject goSpyLevelTip;
        public GameObject goSpyResList;
        public GameObject goSpyResNull;
        public GameObject goSpyResources;
        public Image imgBgContent;
        public GUIMonoBattleDetailPlayInfo myBattleDetailPlayInfo;
        /// <summary>
        /// resourcesItems and resourcesSpyItems are separate lists of one type, and their lengths
        /// are independent of each other.
        /// </summary>
        public List<GUIMonoSubSpiedOnItem> resourcesItems;
        public List<GUIMonoSubSpiedOnItem> resourcesSpyItems;
        public List<GUIMonoBackpackItem> rewardItems;
        public ScrollRect scrollRect;
        public List<GUIMonoSoliderDieItem> soliderDieItemList;
        public Text txtContent;
        public Text txtFailures;
        public Text txtPage;
        public Text txtPos;
        public Text txtResultContent;
        public Text txtSendTime;
        public Text txtSnatch;
        public Text txtSuccess;
    }
}
