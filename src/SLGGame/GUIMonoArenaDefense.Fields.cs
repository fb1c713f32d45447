// The view's UI fields that its windows use (the other half of GUIMonoArenaDefense).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaDefense
    {
        /// <summary>
        /// backHeroList and frontRowHeroList are arrays, fixed in length once created; indexing
        /// past that length throws IndexOutOfRangeException.
        /// </summary>
        public GUIMonoArenaDefenseGridItem[] backHeroList;
        public GameObject closeBtn;
        public Text forcesTxt;
        public GUIMonoArenaDefenseGridItem[] frontRowHeroList;
        public Text guildNameTxt;
        /// <summary>
        /// haleGoArray and haloImgArray are independent arrays; code pairing them by index depends
        /// on both having equal length, which nothing here enforces.
        /// </summary>
        public GameObject[] haleGoArray;
        public Image[] haloImgArray;
        public Image headIconImg;
        public Image instrumentFrameImg;
        public GameObject instrumentGo;
        public Image instrumentIconImg;
        public Text instrumentNameTxt;
        public Text levelTxt;
        public Text playerNameTxt;
        public Text powerTxt;
        public Text uidTxt;
        /// <summary>
        /// zhanxing1Go and zhanxing2Go each have their own Image and name Text fields.
        /// </summary>
        public GameObject zhanxing1Go;
        public GameObject zhanxing2Go;
        public Image zhanxing2Img;
        public Text zhanxing2NameTxt;
        public Image zhanxingImg;
        public Text zhanxingNameTxt;
    }
}
