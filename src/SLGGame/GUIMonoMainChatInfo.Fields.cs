// The view's UI fields that its windows use (the other half of GUIMonoMainChatInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoMainChatInfo
    {
        public GameObject goEmoji;
        public Image imgEmoji;
        public Text txtSendChannel;
        public Text txtSendContent;
        public Text txtSendName;
    }
}
