using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIWndGuildGiftGrid
    {
        /// <summary> the gifts shown, one a slot </summary>
        private List<GuildGift> _m_lGiftList;
    }
}
