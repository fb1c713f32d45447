// The window's own fields that its methods use (the other half of GUIWndSetUp).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;
    using System.Collections.Generic;

    public partial class GUIWndSetUp
    {
        private List<GUIWndSetUpPushItem> _m_lPushItemList;
        private GameObject _m_vLastToggle;
        private System.Action _m_vLastAction;
        private bool _m_vIsRefresh;
        private EWCGLanguage _m_LanguageType;
        private bool _m_vIsInit;
    }
}
