namespace GarvaFen
{
    /// <summary>
    /// A unit of work that ALMonoTaskMgr runs once on the main thread's frame loop. A task that
    /// must run again queues itself again from deal.
    /// </summary>
    public interface _IALBaseMonoTask
    {
        void deal();
    }
}
