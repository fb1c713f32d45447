namespace GarvaFen
{
    /// <summary>
    /// Called when a button is pressed.
    /// </summary>
    public delegate void _onPressAction();
}
