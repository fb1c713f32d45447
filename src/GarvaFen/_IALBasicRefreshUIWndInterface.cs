namespace GarvaFen
{
    /// <summary>
    /// A grid window refreshed each frame while it stays shown (ALUGUIRefreshMonoTask).
    /// </summary>
    public interface _IALBasicRefreshUIWndInterface
    {
        /// <summary> changes on every show and hide </summary>
        int showOpSerialize { get; }

        void frameRefresh();
    }
}
