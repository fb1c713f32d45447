// The view's UI fields that its windows use (the other half of GuiMonoVisitCity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoVisitCity
    {
        public Image[] buffImgArray;
        public Text cantVisitTxt;
        public GameObject checkBtn;
        public GameObject closeBtn;
        public Text countTxt;
        public GameObject goDoubleReward;
        public Image imgGuildIcon;
        public GUIMonoBackpackItem[] itemArray;
        public Text myToDayTimesTxt;
        public Text otherCountTxt;
        public GameObject rewardBtn;
        public Text teamNumTxt;
        public Text timeTxt;
        public Text txtGuildName;
        public GameObject visitBtn;

        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GuiMonoVisitCity), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }
    }
}
