// The view's UI fields that its windows use (the other half of GUIMonoTeamGarrisonManage).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamGarrisonManage
    {
        public GameObject btnClosed;
        public GameObject btnHalo;
        public GameObject btnSendBack;
        public List<GUIMonoHaloItem> haloItemList;
        public List<GUIMonoGarrisonHeroItem> teamDetailItemList;
        public GUIMonoTeamDetailSiegeItem teamDetailSiegeItem;
        public List<GUIMonoGarrisonListItem> teamListItemList;
        public GUIMonoTeamSkillItem teamSkillItem1;
        public GUIMonoTeamSkillItem teamSkillItem2;
        public Text txtArmyNum;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamGarrisonManage), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
