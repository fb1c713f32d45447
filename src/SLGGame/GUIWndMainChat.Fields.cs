// The window's own fields that its methods use (the other half of GUIWndMainChat).
namespace SLGGame
{
    using GarvaFen;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;

    public partial class GUIWndMainChat
    {
        private List<GUIWndMainChatInfo> _m_lChatInfoList;
        private GUIWndSubSysMsg subSysMsg;
    }
}
