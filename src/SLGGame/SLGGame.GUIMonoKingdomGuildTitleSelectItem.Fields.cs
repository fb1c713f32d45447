// The view's UI fields that its windows use (the other half of GUIMonoKingdomGuildTitleSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomGuildTitleSelectItem
    {
        public GameObject btnSelect;
        public GameObject btnView;
        public GUIMonoSubGuildFlag monoGulidFlag;
        public Text txtGuildCode;
        public Text txtGuildName;
        public Text txtLang;
        public Text txtLevel;
        public Text txtMember;
        public Text txtOccupy;
        public Text txtRank;
    }
}
