using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndChatBlockPlayerGrid
    {
        /// <summary> the blocked players shown, one a slot </summary>
        private List<ChatPlayerBaseInfo> _m_lBlockPlayerInfoList;
    }
}
