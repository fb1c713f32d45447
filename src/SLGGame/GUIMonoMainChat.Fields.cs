// The view's UI fields that its windows use (the other half of GUIMonoMainChat).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoMainChat
    {
        public GameObject btnChat;
        public GameObject goRedIcon;
        public List<GUIMonoMainChatInfo> monoMainChatInfoList;
        public GUIMonoSubSysMsg subSysMsg;
        public Text txtRedIconNum;
    }
}
