// The window's own fields that its methods use (the other half of GUIWndRuneAttributeView).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using UnityEngine;
    using Object = UnityEngine.Object;

    public partial class GUIWndRuneAttributeView
    {
        private Dictionary<RefData.EnumAttribute, float> itemInfoList;
        private List<GUIWndAttribute> _m_lItemWndList;
        private int _m_vPower;
    }
}
