// The view's UI fields that its windows use (the other half of GuiMonoVisitTeamArrange).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitTeamArrange
    {
        public Text boxHideTxt;
        public Image boxImg;
        public Text boxNameTxt;
        /// <summary>
        /// An array of Sliders against a single boxRateTxt, so one text stands for all of them.
        /// </summary>
        public Slider[] boxRateSldArray;
        public Text boxRateTxt;
        public GameObject boxRewardGo;
        /// <summary>
        /// A list of GUIMonoBackpackItem views; GuiWndVisitTeamArrange keeps its own
        /// boxRewardItemList of GUIWndBackpackItem plus a boxRewardGoList.
        /// </summary>
        public List<GUIMonoBackpackItem> boxRewardItemList;
        public GameObject boxRootGo;
        public Text boxShowTxt;
        public GameObject btnClosed;
        /// <summary>
        /// Skill slots come in pairs numbered 1 and 2, each with a lock button, lock text,
        /// GameObject, icon and text, in step with the two lock levels and tips that
        /// GuiWndVisitTeamArrange stores.
        /// </summary>
        public GameObject BtnLockSkill1;
        public GameObject BtnLockSkill2;
        public GameObject checkBtn;
        public GameObject editorBtn;
        public GameObject goApparatusInfo;
        public GameObject goApparatusLock;
        public GameObject goApparatusNull;
        public GameObject goSkill1;
        public GameObject goSkill2;
        /// <summary>
        /// The hero and team item lists correspond by name to _gUIWndArrangeHeroItemList and
        /// _gUIWndArrangeTeamItemList on the Wnd side.
        /// </summary>
        public List<GUIMonoArrangeHeroItem> GUIMonoArrangeHeroItemList;
        public List<GUIMonoArrangeTeamItem> GUIMonoArrangeTeamItemList;
        public Image imgApparatusIcon;
        public Image imgSkill1;
        public Image imgSkill2;
        public GameObject retreatBtn;
        public GameObject switchBtn;
        public Text txtApparatusLvl;
        public Text txtApparatusName;
        public Text txtLockSkill1;
        public Text txtLockSkill2;
        public Text txtSkill1;
        public Text txtSkill2;
        public Text txtVisitCost;
        public GameObject visitBtn;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GuiMonoVisitTeamArrange), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        /// <summary>
        /// Strips the folder and the last extension from attrAssetPath, so a path ending in
        /// Win_X.prefab yields Win_X. Each access repeats the reflection lookup, and a class
        /// without the attribute makes the cast yield null and the property throw.
        /// </summary>
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
