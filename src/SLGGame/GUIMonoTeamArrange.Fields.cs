// The view's UI fields that its windows use (the other half of GUIMonoTeamArrange).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamArrange
    {
        public GameObject btnAutoSupply;
        public GameObject btnClosed;
        public GameObject btnGarrison;
        /// <summary>
        /// BtnLockSkill1 and BtnLockSkill2 line up by digit with goSkill1/2, imgSkill1/2,
        /// txtSkill1/2 and txtLockSkill1/2.
        /// </summary>
        public GameObject BtnLockSkill1;
        public GameObject BtnLockSkill2;
        public GameObject btnLookForEndPos;
        public GameObject btnLookForTeam;
        public GameObject btnSpeedUp;
        public GameObject btnSupply;
        public GameObject btnTeamEdit;
        public GameObject btnWithdraw;
        public GameObject btnWithdrawGarrison;
        public GameObject goApparatusInfo;
        public GameObject goApparatusLock;
        public GameObject goSkill1;
        public GameObject goSkill2;
        /// <summary>
        /// These field names repeat their element types; each list holds components, not
        /// GameObjects.
        /// </summary>
        public List<GUIMonoArrangeHeroItem> GUIMonoArrangeHeroItemList;
        public List<GUIMonoArrangeTeamItem> GUIMonoArrangeTeamItemList;
        /// <summary>
        /// imgApparatusIcon, txtApparatusName and txtApparatusLvl sit alongside goApparatusInfo and
        /// goApparatusLock.
        /// </summary>
        public Image imgApparatusIcon;
        public Image imgSkill1;
        public Image imgSkill2;
        public Text txtApparatusLvl;
        public Text txtApparatusName;
        public Text txtArmy;
        public Text txtLockSkill1;
        public Text txtLockSkill2;
        public Text txtPower;
        public Text txtSkill1;
        public Text txtSkill2;
        public Text txtWeight;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamArrange), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        /// <summary>
        /// Strips the folders and extension from attrAssetPath, so "ui/team/Arrange.prefab" gives
        /// "Arrange". Each read of either property repeats the reflection lookup. If the class
        /// lacks the attribute, GetCustomAttribute returns null and reading prefabPath throws a
        /// NullReferenceException.
        /// </summary>
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
