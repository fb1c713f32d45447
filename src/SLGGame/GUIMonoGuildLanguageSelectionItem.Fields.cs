// The view's UI fields that its windows use (the other half of GUIMonoGuildLanguageSelectionItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildLanguageSelectionItem
    {
        public Image imgBg1;
        public Image imgBg2;
        public Toggle tgSelect;
        public Text txtLanguage;
    }
}
