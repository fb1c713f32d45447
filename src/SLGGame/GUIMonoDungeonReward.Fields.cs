// The view's UI fields that its windows use (the other half of GUIMonoDungeonReward).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoDungeonReward
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public GameObject goChapterClearTips;
        public GameObject goChapterTips;
        public List<GUIMonoBackpackItem> monoItemList;
        public RawImage rawImgHeroShow;
        public Text txtHeroName;
    }
}
