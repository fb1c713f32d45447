using SLGGame.RefData;
namespace SLGGame
{
    public partial class GUIWndImgText
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the star count of the last star type shown </summary>
        private sbyte starNum;
        /// <summary> the requirement shown (SetData) </summary>
        internal EnumPubTaskRequire type;
    }
}
