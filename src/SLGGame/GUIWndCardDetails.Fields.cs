using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndCardDetails
    {
        private GUIWndBackpackItem _m_wItem;
        /// <summary> the card item shown (OpenWindow) </summary>
        private int _m_vItemID;
        /// <summary> the objects a touch may land on without closing the window </summary>
        private List<GameObject> noCloseGameObjectList;
        private GameObject noCloseGo;
        /// <summary> the hero the card stands for, shown by the preview button </summary>
        private int _m_vHeroID;
    }
}
