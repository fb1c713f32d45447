namespace SLGGame
{
    public partial class GUIWndKingdomAnnouncement
    {
        /// <summary> the announcement's translation, and whether it is shown </summary>
        private string _m_vTranslateStr;
        private bool _m_vHasTranslate;
    }
}
