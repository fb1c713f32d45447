// The window's own fields that its methods use (the other half of GUIWndInvadeItem).
namespace SLGGame
{
    public partial class GUIWndInvadeItem
    {
        private WCGGuiWndSprite _m_sIcon;
        /// <summary> the march or spying shown </summary>
        private PlayerInvadeInfo _m_vInfo;
        // a march: its whole and remaining length and its speed a second; a spying: its whole
        // duration in seconds
        private double _m_vTotalLength;
        private double _m_vRemainLength;
        private float _m_vSpeed;
        private int _m_vRemainTime;
        /// <summary> the part of a spying done before it was shown, 0..1 </summary>
        private float _m_vCompletedProgress;
    }
}
