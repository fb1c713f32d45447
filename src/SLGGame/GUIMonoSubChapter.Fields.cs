// The view's UI fields that its windows use (the other half of GUIMonoSubChapter).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSubChapter
    {
        public GameObject goEliteChpterBg;
        public GameObject goNormalChapterBg;
        public GameObject goParent;
        public Image imgBg;
        public GameObject monoLevel;
        public Text txtChapterName;
    }
}
