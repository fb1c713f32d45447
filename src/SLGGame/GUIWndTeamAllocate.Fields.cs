// The window's own fields that its methods use (the other half of GUIWndTeamAllocate).
namespace SLGGame
{
    using GC2GS;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using UnityEngine;
    using System;
    using SLGGame;
    using XLua;
    using DG.Tweening;
    using System.Collections.Generic;

    public partial class GUIWndTeamAllocate
    {
        private List<GUIWndTeamAllocateItem> _m_TeamAllocateItemList;
        private List<int> _m_TeampList;
        /// <summary>
        /// _m_BackupsCanUseArmy and _m_TeamCanUseArmy both map int to int. Add throws on a
        /// duplicate key, while the indexer replaces the value stored under it.
        /// </summary>
        private Dictionary<int, int> _m_BackupsCanUseArmy;
        /// <summary>
        /// _m_AllWeight is a float and _m_AllPower a long, so totals kept in them use different
        /// arithmetic.
        /// </summary>
        private float _m_AllWeight;
        private int _m_TeamID;
        private BattleTeamInfo _m_TeamInfo;
        private long _m_AllPower;
        private List<GC2GS.GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList;
        private Dictionary<int, int> _m_TeamCanUseArmy;
        /// <summary>
        /// Despite its name, _heroID holds TeamHeroInfo objects, not ints.
        /// </summary>
        private List<TeamHeroInfo> _heroID;
    }
}
