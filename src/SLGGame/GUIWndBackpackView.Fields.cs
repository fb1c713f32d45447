// The window's own fields that its methods use (the other half of GUIWndBackpackView).
namespace SLGGame
{
    public partial class GUIWndBackpackView
    {
        private GUIWndBackpackItemDetails _m_wItemDetails;
    }
}
