// The view's UI fields that its windows use (the other half of GUIMonoTeamAllocate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamAllocate
    {
        public GameObject btnAddSoldier;
        public GameObject btnAutoAddSoldier;
        public GameObject btnAutoSupply;
        public GameObject btnClosed;
        public GameObject btnQuery;
        public GameObject btnSwitchSolider;
        public GameObject goMark;
        public List<GUIMonoTeamAllocateItem> teamAllocateItemList;
        public Text txtPower;
        public Text txtWeight;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamAllocate), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
