// The window's own fields that its methods use (the other half of GUIWndSpecialGiftPreview).
namespace SLGGame
{
    public partial class GUIWndSpecialGiftPreview
    {
        private GUIWndSpecialGiftPreviewContainer _m_wGUIWndSpecialGiftPreviewContainer;
    }
}
