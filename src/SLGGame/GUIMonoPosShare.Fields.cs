// The view's UI fields that its windows use (the other half of GUIMonoPosShare).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoPosShare
    {
        public GameObject btnClose;
        public GameObject btnShare;
        public InputField inputField;
        public Toggle tgGuild;
        public Toggle tgWorld;
        public Text txtShare;
    }
}
