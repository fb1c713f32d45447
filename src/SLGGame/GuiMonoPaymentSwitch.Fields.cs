// The view's UI fields that its windows use (the other half of GuiMonoPaymentSwitch).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoPaymentSwitch
    {
        public GameObject alipayBtn;
        public GameObject closeBtn;
        public GameObject weChatBtn;
    }
}
