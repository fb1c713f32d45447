namespace SLGGame
{
    public partial class GUIWndBestow
    {
        private GUIWndBestowGrid bestowGrid;
        /// <summary> the city whose rewards are handed out (OpenWindow) </summary>
        private WorldCityInfo _m_vCityInfo;
        /// <summary> the reward pack picked and its place in the city's list </summary>
        public WorldCityAwardInfo SelectInfo;
        private int selectIndex;
    }
}
