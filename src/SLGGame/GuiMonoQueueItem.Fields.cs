// The view's UI fields that its windows use (the other half of GuiMonoQueueItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoQueueItem
    {
        private QueueType _m_curType;
        public bool canAskForHelp;
        public Text contentTxt;
        public GameObject freeBtn;
        public GameObject helpBtn;
        public WCGGSpriteIndex iconIndex = new WCGGSpriteIndex();
        public long id;
        public Slider progressSld;
        public GameObject speedBtn;
        public Text timeTxt;
        public WCGGuiWndSprite typeIcon;
        public Image typeImg;
        public Text typeTxt;
    }
}
