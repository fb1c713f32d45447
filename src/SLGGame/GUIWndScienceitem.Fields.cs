// The window's own fields that its methods use (the other half of GUIWndScienceitem).
namespace SLGGame
{
    using XLua;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;

    public partial class GUIWndScienceitem
    {
        private GUIWndScienceResearchIcon iconWin;
        private IUIController currentTreeWnd;
        private ScienceItemModel currentModel;
    }
}
