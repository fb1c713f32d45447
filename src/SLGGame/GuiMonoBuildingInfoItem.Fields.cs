// The view's UI fields that its windows use (the other half of GuiMonoBuildingInfoItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoBuildingInfoItem
    {
        public GameObject baseBgGo;
        public List<GameObject> contentGoList;
        public List<Text> contentList;
        public GameObject extraInfoTitleGo;
        public GameObject infoGo;
        public Text levelTxt;
        public GameObject normalInfoTitleGo;
        public GameObject pluralBgGo;
        public GameObject selBgGo;
        public GameObject titleGo;
    }
}
