// The window's own fields that its methods use (the other half of GUIWndTipMessage).
namespace SLGGame
{
    using System;
    using UnityEngine;
    using GarvaFen;

    public partial class GUIWndTipMessage
    {
        public System.Action playOverAction;
        private int enterNum;
        private int showSerial;
    }
}
