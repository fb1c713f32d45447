// The window's own fields that its methods use (the other half of GUIWndSubSkillIcon).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubSkillIcon
    {
        private WCGGuiWndSprite _m_vIcon;
        private List<GameObject> _m_vNoCloseList;
        private int citySkillID;
        private int citySkillLevel;
        private ImageAction _m_vImgAction;
    }
}
