using UnityEngine;
using System.Collections.Generic;
// The window's own fields that its methods use (the other half of GUIWndGuildGift).
namespace SLGGame
{
    public partial class GUIWndGuildGift
    {
        private GUIWndGuildGiftGrid _m_wGUIWndGuildGiftGrid;
        private GUIWndGuildGiftGrid _m_wGUIWndGuildGiftNormalGrid;
        private WCGGuiWndSprite _m_wIconClose;
        private WCGGuiWndSprite _m_wIconOpen;
        /// <summary> the gifts of the rare and of the normal list, as shown </summary>
        private List<GuildGift> guildGiftList;
        private List<GuildGift> guildGiftNormalList;
        /// <summary> scratch list refilled when the gifts are sorted </summary>
        private List<GuildGift> tempGuildGiftList;
        /// <summary> where the flying experience starts, and the seconds it has flown </summary>
        private Vector3 beginPos;
        private float time;
    }
}
