using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndInvadeGrid
    {
        /// <summary> the invasions shown, one a slot </summary>
        private List<PlayerInvadeInfo> _m_vPlayerInvadeList;
    }
}
