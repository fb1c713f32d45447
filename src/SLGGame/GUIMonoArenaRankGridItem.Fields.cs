// The view's UI fields that its windows use (the other half of GUIMonoArenaRankGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaRankGridItem
    {
        public Image bgImg;
        public GameObject btn;
        public Image headIconImg;
        public Text levelTxt;
        public GUIMonoSubTitleIcon monoTitleIcon;
        public Text nameTxt;
        public Image numImg;
        public Text numTxt;
        public Text powerTxt;
    }
}
