namespace SLGGame
{
    public partial class GUIWndInputCoordinates
    {
        /// <summary> the last valid texts of the two fields, put back when a typed one is out of range </summary>
        private string lastInputX;
        private string lastInputY;
    }
}
