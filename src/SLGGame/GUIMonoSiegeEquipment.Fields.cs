// The view's UI fields that its windows use (the other half of GUIMonoSiegeEquipment).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSiegeEquipment
    {
        public GameObject btnClose;
        public List<GUIMonoSiegeEquipMentItem> gUIMonoSiegeEquipMentItem;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoSiegeEquipment), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
