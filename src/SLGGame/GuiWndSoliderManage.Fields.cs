// The window's own fields that its methods use (the other half of GuiWndSoliderManage).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;

    public partial class GuiWndSoliderManage
    {
        /// <summary>
        /// One grid plus six sub-window fields, each of its own type: hospital, astrology tree,
        /// science, apparatus, barrack and magic barrack.
        /// </summary>
        private GuiWndSoliderManageGird buildGird;
        private BaseBuildingModel currentInfo;
        private long uid;
        private GUIWndSubHospital hospitalWnd;
        private GUIWndSubAstrologyTree astrologyTreeWnd;
        private GUIWndSoliderSubScience scienceWnd;
        private GUIWndSoliderSubApparatus apparatusWnd;
        private GUIWndSubBarrack barrackWnd;
        /// <summary>
        /// magicBarracks lacks the Wnd suffix that the other sub-window fields carry.
        /// </summary>
        private GUIWndSubMagicBarrack magicBarracks;
    }
}
