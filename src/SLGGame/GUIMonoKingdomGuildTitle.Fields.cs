// The view's UI fields that its windows use (the other half of GUIMonoKingdomGuildTitle).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomGuildTitle
    {
        public GameObject btnClose;
        public List<GUIMonoKingdomGuildTitleItem> guildTitleItemList;
    }
}
