// The view's UI fields that its windows use (the other half of GUIMonoSoliderSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderSelect
    {
        public GameObject btnClose;
        public GameObject btnConfirm;
        public GameObject btnReplace;
        public GameObject btnUnLock;
        public List<GUIMonoSoliderSelectItem> gUIMonoSoliderSelectItemList;
        public Image imgFrame;
        public Image imgIcon;
        public List<GUIMonoTeamSoliderAttribute> soliderAttributeList;
        public Text txtHasNum;
        public Text txtSoliderType;
        public Text txtTroops;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoSoliderSelect), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
