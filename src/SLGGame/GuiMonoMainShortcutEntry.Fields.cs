// The view's UI fields that its windows use (the other half of GuiMonoMainShortcutEntry).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoMainShortcutEntry
    {
        public GameObject arrowGo;
        public DG.Tweening.DOTweenAnimation doTweenAnim;
        public bool isRayCasted;
        public bool isShow;
        public GuiMonoMainShortcutEntryItme[] itemList;
        public GameObject redPointGo;
        public ScrollRect scrollRect;
        public GameObject ShortcutEntryBtn;
    }
}
