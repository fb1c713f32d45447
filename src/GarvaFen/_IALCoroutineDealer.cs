using System.Collections;

namespace GarvaFen
{
    /// <summary>
    /// Work run as a coroutine by ALCoroutineDealerMgr.
    /// </summary>
    public interface _IALCoroutineDealer
    {
        IEnumerator dealCoroutine();
    }
}
