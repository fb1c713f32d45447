// The window's own fields that its methods use (the other half of GUIWndResBundleUse).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.Events;
    using SLGGame.RefData;
    using UnityEngine.UI;
    public partial class GUIWndResBundleUse
    {
        private WCGGuiWndSprite _m_vResIcon;
        private GUIWndResBundleUseContainer _m_wGUIWndResBundleUseContainer;
        private int _m_vCostNum;
        private RefData.EnumItemType _m_vItemType;
    }
}
