// The view's UI fields that its windows use (the other half of GUIMonoKingdomGuildTitleItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomGuildTitleItem
    {
        public List<GUIMonoAttribute> attrList;
        public GameObject btnAdd;
        public GameObject btnCancle;
        public GameObject btnGuild;
        public GameObject goAdd;
        public Image imgPlayerTitle;
        public GUIMonoSubGuildFlag monoGulidFlag;
        public Text txtGuild;
        public Text txtPlayerTitle;
    }
}
