// The window's own fields that its methods use (the other half of GuiWndPaymentSwitch).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using Object = UnityEngine.Object;
    using Random = UnityEngine.Random;

    public partial class GuiWndPaymentSwitch
    {
        private bool isCloseWhitOutPay;
        private System.Action m_wechatFunc;
        private System.Action m_alipayFunc;
        private System.Action m_closeFune;
    }
}
