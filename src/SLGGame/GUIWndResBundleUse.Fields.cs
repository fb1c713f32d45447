// The window's own fields that its methods use (the other half of GUIWndResBundleUse).
namespace SLGGame
{
    public partial class GUIWndResBundleUse
    {
        private WCGGuiWndSprite _m_vResIcon;
        private GUIWndResBundleUseContainer _m_wGUIWndResBundleUseContainer;
    }
}
