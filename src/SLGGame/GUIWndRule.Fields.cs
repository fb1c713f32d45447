// The window's own fields that its methods use (the other half of GUIWndRule).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndRule
    {
        private string _m_vContent;
        private int ruleId;
    }
}
