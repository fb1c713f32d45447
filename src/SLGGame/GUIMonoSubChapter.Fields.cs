// The view's UI fields that its windows use (the other half of GUIMonoSubChapter).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubChapter
    {
        public GameObject goEliteChpterBg;
        public GameObject goNormalChapterBg;
        public GameObject goParent;
        public Image imgBg;
        public GUIMonoSubLevel monoLevel;
        public Text txtChapterName;
    }
}
