namespace SLGGame
{
    public partial class ScreenClickActionProcessor
    {
        // Called when the screen is clicked outside this object.
        // A press released within this many seconds counts as a click.
        private const float CLICK_DETERMINE_TIME = 0.2f;
        private System.Action callBack;
        private float timer;
        private bool isMouseDown;
        private bool isClickThis;
        private bool isClickOtherAura;
    }
}
