namespace SLGGame
{
    public partial class GUIWndGuildCityBuffInfoItem
    {
        /// <summary> the science level of the row, and its city (the position button goes to it) </summary>
        private GC2GS.GC2GS_CityScience info;
        private SLGGame.RefData.GrandMapCity cityRef;
    }
}
