// The view's UI fields that its windows use (the other half of GUIMonoHaloOverview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoHaloOverview
    {
        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoHaloOverview), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }

        public GameObject btnClosed;
        public List<GUIMonoSoliderAttribute> gUIMonoSoliderAttributeList;
        public Image imgHaloIcon;
        public GUIMonoTeamHaloGrid teamHaloGrid;
        public Text txtHaloDes;
        public Text txtHaloName;
    }
}
