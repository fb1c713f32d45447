// The view's UI fields that its windows use (the other half of GUIMonoChapter).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChapter
    {
        /// <summary>
        /// Holds the references of GUIMonoChapter in two matching sets, normal and elite. Each set
        /// has a button, a chapter GameObject, a parent, a mask, a UIWrapGrid and a UIWrapContent.
        /// Alongside them are left and right buttons with red-marker GameObjects, reward box items,
        /// and a star-progress Slider with its label.
        /// </summary>
        public GameObject btnCancelViewReward;
        public GameObject btnClose;
        public GameObject btnElite;
        public GameObject btnLeft;
        public GameObject btnNormal;
        public GameObject btnReward;
        public GameObject btnRight;
        public GameObject btnViewReward;
        public GameObject goEliteChapter;
        public List<GameObject> goEliteChapterBgList;
        public GameObject goEliteChapterParent;
        public UIWrapGrid eliteGrid;
        public UIWrapContent eliteWrap;
        public GameObject goEliteMask;
        public GameObject goLeftRed;
        public GameObject goNormalChapter;
        public GameObject goNormalChapterParent;
        public UIWrapGrid normalGrid;
        public UIWrapContent normalWrap;
        public GameObject goNormalMask;
        public GameObject goRightRed;
        public GUIMonoSubChapter monoChapter;
        public GUIMonoSubLevel monoLevel;
        /// <summary>
        /// monoRewardBoxItemList and goEliteChapterBgList are Lists with no initializer, so code
        /// that reads them must check Count before indexing.
        /// </summary>
        public List<GUIMonoRewardBoxItem> monoRewardBoxItemList;
        public Slider sliderLevelStarsReward;
        public Text txtStarsProgress;
    }
}
