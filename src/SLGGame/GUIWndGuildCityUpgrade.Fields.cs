namespace SLGGame
{
    public partial class GUIWndGuildCityUpgrade
    {
        /// <summary> the city to upgrade (OpenWnd) </summary>
        private GuildCityInfo info;
    }
}
