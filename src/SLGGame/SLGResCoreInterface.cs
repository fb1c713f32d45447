namespace SLGGame
{
    /// <summary>
    /// Same shape as SLGResCacheInterface: one parameterless void discard method.
    /// </summary>
    public interface SLGResCoreInterface
    {
        void discard();
    }

}
