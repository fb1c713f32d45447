namespace SLGGame
{
    public partial class GUIWndCityContentionWarItem
    {
        // the main city of the row and its two sub-cities
        private GUIWndSubCityHegemonyInfo wndMainCity;
        private GUIWndSubCityHegemonyInfo wndSubCityOne;
        private GUIWndSubCityHegemonyInfo wndSubCityTwo;
    }
}
