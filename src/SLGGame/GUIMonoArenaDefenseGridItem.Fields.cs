// The view's UI fields that its windows use (the other half of GUIMonoArenaDefenseGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaDefenseGridItem
    {
        public Image campImg;
        public Image headFrameImg;
        public Image headIconImg;
        public Text levelTxt;
        public Text nameTxt;
        public Image soldiersFrameImg;
        public GameObject soldiersGo;
        public Text soldiersNameTxt;
        public Text soldiersNumTxt;
        public Image soldiersTypeImg;
        public Image[] starsImgArray;
        public Image typeImg;
    }
}
