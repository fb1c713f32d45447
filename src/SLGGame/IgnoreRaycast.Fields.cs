namespace SLGGame
{
    // The field half of the partial class: seconds left before the filter removes itself; 0 keeps it.
    public partial class IgnoreRaycast
    {
        private float LifeTime;
    }
}
