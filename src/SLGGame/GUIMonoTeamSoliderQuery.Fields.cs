// The view's UI fields that its windows use (the other half of GUIMonoTeamSoliderQuery).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSoliderQuery
    {
        public GameObject btnClosed;
        public GUIMonoTeamSoliderGrid teamSoliderGrid;
        public Toggle togArcher;
        public Toggle togDwarf;
        public Toggle togRaider;
        public Toggle togWing;
        public Toggle togWitch;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoTeamSoliderQuery), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
