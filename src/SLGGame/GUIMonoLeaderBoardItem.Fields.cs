// The view's UI fields that its windows use (the other half of GUIMonoLeaderBoardItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLeaderBoardItem
    {
        public GameObject btnView;
        public GameObject goSelf;
        public Image imgBg;
        public Image imgPlayer;
        public Image imgRank;
        public GUIMonoSubGuildFlag monoGuildFlag;
        public GUIMonoSubTitleIcon monoTitleIcon;
        public Text txtLevel;
        public Text txtName;
        public Text txtRank;
        public Text txtTip;
    }
}
