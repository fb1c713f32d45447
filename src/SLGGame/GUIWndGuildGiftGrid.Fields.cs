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
        /// <summary> which list the grid shows; the rows claim and remove by it </summary>
        private GuildGiftEnum category;
    }
}
