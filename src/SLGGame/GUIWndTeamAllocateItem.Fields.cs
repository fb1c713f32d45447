// The window's own fields that its methods use (the other half of GUIWndTeamAllocateItem).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using System;
    using UnityEngine.Events;
    using static SLGGame.HeroModule;
    using GC2GS;

    public partial class GUIWndTeamAllocateItem
    {
        private int oldNum;
        private int _m_SoilderID;
        private int _m_Troop;
        private int _m_HeroID;
        private int selectNum;
        /// <summary>
        /// maxNum is a float while oldNum and selectNum are ints. Assigning maxNum to an int needs
        /// an explicit cast, which truncates toward zero, so 12.9f becomes 12.
        /// </summary>
        private float maxNum;
        /// <summary>
        /// actorData is a RefData.Actor reference, null until assigned.
        /// </summary>
        private RefData.Actor actorData;
        private List<int> _m_SoliderIDList;
        private GUIWndHeroIconItem gUIWndHeroIconItem;
        private GC2GS.GC2GS_ActorSoldierInfo _m_ActorSoldierInfo;
        private WCGGuiWndSprite armIcon;
        private WCGGuiWndSprite soldierFrameIcon;
        /// <summary>
        /// _m_CurIndex starts at 0, which cannot be told apart from a valid first index.
        /// </summary>
        private int _m_CurIndex;
    }
}
