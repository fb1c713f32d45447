namespace SLGGame
{
    /// <summary>
    /// The result code of the march speed-up answer (5-9): 0 is done; the server names a lack of
    /// the speed-up's cost apart from the other failures.
    /// </summary>
    public enum eMarchAccelerateStatus
    {
        eSuccess = 0,
        ResourceNotEnough = 1,
    }
}
