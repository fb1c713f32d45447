// The window's own fields that its methods use (the other half of GUIWndPlayerStrengthPointContainer).
namespace SLGGame
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using System.Collections.Generic;

    public partial class GUIWndPlayerStrengthPointContainer
    {
        private List<StrengthClientType> _m_lTitleList;
        private List<GUIWndPlayerStrengthPointItem> _m_lItemList;
    }
}
