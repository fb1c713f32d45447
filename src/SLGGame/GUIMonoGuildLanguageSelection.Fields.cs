// The view's UI fields that its windows use (the other half of GUIMonoGuildLanguageSelection).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildLanguageSelection
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public GUIMonoGuildLanguageSelectionGrid GuildLanguageSelectionGridMono;
    }
}
