// The window's own fields that its methods use (the other half of GUIWndScienceLevelMax).
namespace SLGGame
{
    using XLua;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;

    public partial class GUIWndScienceLevelMax
    {
        private GUIWndScienceResearchIcon iconWin;
        private GUIWndScienceResearchDesc descWin;
        private IUIController currentTreeWnd;
    }
}
