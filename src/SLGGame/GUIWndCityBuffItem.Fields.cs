namespace SLGGame
{
    public partial class GUIWndCityBuffItem
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the buff of the row </summary>
        private CityBuffInfo info;
    }
}
