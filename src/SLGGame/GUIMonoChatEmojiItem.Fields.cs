// The view's UI fields that its windows use (the other half of GUIMonoChatEmojiItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChatEmojiItem
    {
        public Image imgIcon;
        public Toggle tgSelect;
    }
}
