// The view's UI fields that its windows use (the other half of GuiMonoCityMapUnlock).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoCityMapUnlock
    {
        public List<GameObject> lockGoList;
        public List<Text> lockTipTxtList;
        public GameObject[] unlockBtnList;
        public List<GameObject> unlockGoList;
        public List<Text> unlockTipTxtList;
    }
}
