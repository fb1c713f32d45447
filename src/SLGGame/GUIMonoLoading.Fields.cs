// The view's UI fields that its windows use (the other half of GUIMonoLoading).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoLoading
    {
        // Prefab path and object name, read from the class's ALUIBindComponent_AutoCreate attribute.
        public static string attrAssetPath { get { return ((ALUIBindComponent_AutoCreate)System.Attribute.GetCustomAttribute(typeof(GUIMonoLoading), typeof(ALUIBindComponent_AutoCreate))).prefabPath; } }
        public static string attrObjName { get { return System.IO.Path.GetFileNameWithoutExtension(attrAssetPath); } }

        public Image bgImg;
        public Image campImg;
        public Text desTxt;
        public GameObject heroGo;
        public Image imgEvaluateAtk;
        public Image imgEvaluateAux;
        public Image imgEvaluateCharm;
        public Image imgEvaluateDef;
        public Image imgEvaluateInterior;
        public Image imgEvaluateStrategy;
        public Text nameTxt;
        public Slider SldLoading;
        public Image styleImg;
        public Text txtSldVale;
        public Text txtTip;
    }
}
