// The window's own fields that its methods use (the other half of GUIWndSetUpPushItem).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using GC2GS;
    using UnityEngine;

    public partial class GUIWndSetUpPushItem
    {
        private sbyte _m_vType;
        private string _m_vKey;
        private bool _m_vIsInit;
    }
}
