// The window's own fields that its methods use (the other half of GUIWndMain).
namespace SLGGame
{
    public partial class GUIWndMain
    {
        private DelayTimeTask _m_DelayTimeTask;
    }
}
