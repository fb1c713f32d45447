// The view's UI fields that its windows use (the other half of GUIMonoChatItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChatItem
    {
        public GUIMonoChatInfoItem monoChatLeft;
        public GUIMonoChatInfoItem monoChatRight;
        private LayoutElement element;
        private GUIWndChatItem item;
    }
}
