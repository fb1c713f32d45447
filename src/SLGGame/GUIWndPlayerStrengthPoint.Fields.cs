// The window's own fields that its methods use (the other half of GUIWndPlayerStrengthPoint).
namespace SLGGame
{
    public partial class GUIWndPlayerStrengthPoint
    {
        private GUIWndPlayerStrengthPointContainer _m_wGUIWndPlayerStrengthPointContainer;
    }
}
