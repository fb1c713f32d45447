// The view's UI fields that its windows use (the other half of GuiMonoSoliderManage).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSoliderManage
    {
        public GameObject closeBtn;
        public GuiMonoSoliderManageGrid listGird;
        public GUIMonoSoliderSubScience scienceWnd;
        public GUIMonoSoliderSubApparatus subApparatusWnd;
        public GUIMonoSubAstrologyTree subastrologyTree;
        public GUIMonoSubBarrack subBarrack;
        public GUIMonoSubHospital subHospital;
        public GUIMonoSubBarrack subMagicBarrack;
    }
}
