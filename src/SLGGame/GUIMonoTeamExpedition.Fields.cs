// The view's UI fields that its windows use (the other half of GUIMonoTeamExpedition).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamExpedition
    {
        /// <summary>
        /// Many button names here repeat ones in GUIMonoTeamEdit; btnEexpeditionChangeTeam sits
        /// beside btnChangeTeam as a separate object.
        /// </summary>
        public GameObject btnAutoSupply;
        public GameObject btnBattle;
        public GameObject btnBattleChange;
        public GameObject btnBattleLevel;
        public GameObject btnChangeTeam;
        /// <summary>
        /// The city-wall and garrison controls are separate objects: btnCityWallGarrision,
        /// btnCityWallRetreat, btnRetreatGarrision, goRetreatGarrision, goWallGarrision and
        /// btnGarrisonRecall.
        /// </summary>
        public GameObject btnCityWallGarrision;
        public GameObject btnCityWallRetreat;
        public GameObject btnClosed;
        public GameObject btnEdit;
        public GameObject btnEexpeditionChangeTeam;
        public GameObject btnFirstSkillLock;
        public GameObject btnGarrisonRecall;
        public GameObject btnHalo;
        public GameObject btnRetreat;
        public GameObject btnRetreatGarrision;
        public GameObject btnSecondSkillLock;
        public GameObject goBattle;
        public GameObject goGarrison;
        public GameObject goGOInfo;
        public GameObject goMark;
        public GameObject goResPoint;
        public GameObject goRetreatGarrision;
        public GameObject goWallGarrision;
        public List<GUIMonoHaloItem> haloItemList;
        public Image imgFirstSkill;
        /// <summary>
        /// imgMarchCost and imgResource are Images that sit alongside txtExpend and goResPoint.
        /// </summary>
        public Image imgMarchCost;
        public Image imgResource;
        public Image imgSecondSkill;
        /// <summary>
        /// teamDetailItemList, teamDetailSiegeItem and teamListItemList have the same names and
        /// types as in GUIMonoTeamEdit.
        /// </summary>
        public List<GUIMonoTeamDetailItem> teamDetailItemList;
        public GUIMonoTeamDetailSiegeItem teamDetailSiegeItem;
        public List<GUIMonoTeamListItem> teamListItemList;
        /// <summary>
        /// The target texts (txtTargetName, txtTargetLevel, txtTargetPos) and the march and gather
        /// texts (txtMarchTime, txtGatherCount, txtGatherTime, txtExpend) are separate Text
        /// components.
        /// </summary>
        public Text txtExpend;
        public Text txtFirstSkill;
        public Text txtGatherCount;
        public Text txtGatherTime;
        public Text txtMarchTime;
        public Text txtSecondSkill;
        public Text txtSkillLock1;
        public Text txtSkillLock2;
        public Text txtTargetLevel;
        public Text txtTargetName;
        public Text txtTargetPos;
        public Text txtTroops;
        public Text txtWeight;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamExpedition), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        /// <summary>
        /// Built from attrAssetPath by Path.GetFileNameWithoutExtension, so "x/y/Expedition.prefab"
        /// becomes "Expedition". Without ALUIBindComponent_AutoCreate on the class, the cast gives
        /// null and attrAssetPath throws before this returns.
        /// </summary>
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
