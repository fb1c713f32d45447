// The view's UI fields that its windows use (the other half of GUIMonoGuildLanguageSelectionGrid).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildLanguageSelectionGrid
    {
        public ToggleGroup tgGroup;
    }
}
