// The view's UI fields that its windows use (the other half of GUIMonoKingdomGuildTitleSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomGuildTitleSelect
    {
        public GameObject btnClose;
        public GameObject btnSearch;
        public Text inputGuildName;
        public GUIMonoKingdomGuildTitleSelectGrid KingdomGuildTitleSelectGridMono;
    }
}
