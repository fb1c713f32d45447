// The view's UI fields that its windows use (the other half of GUIMonoBattlePlayerHalo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattlePlayerHalo
    {
        public GameObject btnHalo;
        public GameObject goDisEnable;
        public GameObject goEnable;
        public GameObject goHaloPanel;
        public List<GUIMonoHaloViewItem> haloViewItemList;
        public Text txtHaloNum;
    }
}
