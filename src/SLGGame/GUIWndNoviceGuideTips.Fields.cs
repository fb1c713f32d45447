// The window's own fields that its methods use (the other half of GUIWndNoviceGuideTips).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndNoviceGuideTips
    {
        private string _m_vTip;
        private float _m_vTime;
    }
}
