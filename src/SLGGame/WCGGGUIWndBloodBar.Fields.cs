using UnityEngine;
// The window's own fields that its methods use (the other half of WCGGGUIWndBloodBar).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class WCGGGUIWndBloodBar
    {
        private List<WCGGuiWndSprite> _m_BuffIcon;
        /// <summary> how the actor of the bar stands to the player </summary>
        private EWCGRelationType _m_eRelation;
        /// <summary> the bar's offset from the actor's head </summary>
        private Vector2 vOffset;
    }
}
