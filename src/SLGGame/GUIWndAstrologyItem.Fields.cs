namespace SLGGame
{
    public partial class GUIWndAstrologyItem
    {
        private GUIWndScienceResearchIcon iconWin;
        /// <summary> the astrology of the node </summary>
        private AstrologyItemModel currentModel;
    }
}
