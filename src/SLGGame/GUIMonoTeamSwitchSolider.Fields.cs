// The view's UI fields that its windows use (the other half of GUIMonoTeamSwitchSolider).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSwitchSolider
    {
        public GameObject btnClosed;
        public GameObject btnSwitchSolide;
        public List<GUIMonoSwitchSoliderItem> SwitchSoliderItemList;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamSwitchSolider), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
