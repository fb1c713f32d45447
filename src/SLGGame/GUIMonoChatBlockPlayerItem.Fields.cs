// The view's UI fields that its windows use (the other half of GUIMonoChatBlockPlayerItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChatBlockPlayerItem
    {
        public GameObject btnRemove;
        public Image imgIcon;
        public Image imgVip;
        public Text txtBlockTime;
        public Text txtName;
        public Text txtVipLv;
    }
}
