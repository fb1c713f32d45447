// The window's own fields that its methods use (the other half of GUIWndSoliderQueryItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndSoliderQueryItem
    {
        private WCGGuiWndSprite _m_FrameIcon;
        private WCGGuiWndSprite _m_ArmyIcon;
        private ArmyBuildingModel.RecruitOrCureModel _m_RecruitOrCureModel;
        private int _m_ArmyID;
    }
}
