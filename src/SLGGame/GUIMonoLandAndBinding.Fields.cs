// The view's UI fields that its windows use (the other half of GUIMonoLandAndBinding).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLandAndBinding
    {
        public GameObject accountChangeBtn;
        public Image appIconImg;
        public GameObject bindedGo;
        public GameObject bindingBtn;
        public Text bindingInfoTxt;
        public GameObject btnClose;
        public GameObject btnThirdLogin;
        public GameObject goCommonBtn;
        public Image imgBindIcon;
        public GameObject logoutBtn;
        public Text playerId;
        public GameObject rewardGo;
        public Text txtBindReward;
    }
}
