// The view's UI fields that its windows use (the other half of GUIMonoBuildingWall).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingWall
    {
        public GameObject closeBtn;
        public GameObject developmentBtn;
        public GUIMonoSubBuildingWallItem helpDefenseItem;
        public Text[] infoTxtArray;
        public Text levelTxt;
        public GUIMonoSubBuildingWallItem myselfDefenseItem;
        public Text[] unlockInfoTxtArray;
        public GUIMonoSubBuildingWallItem wallDurableItem;
    }
}
