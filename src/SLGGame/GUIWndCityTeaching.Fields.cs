namespace SLGGame
{
    public partial class GUIWndCityTeaching
    {
        /// <summary> the teaching picture shown </summary>
        private int index;
    }
}
