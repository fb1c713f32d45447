using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Drives ALMonoTaskMgr on a scene without an _AALMonoMain (test scenes).
    /// </summary>
    public class ALMonoTaskMono : MonoBehaviour
    {
        void Update()
        {
            ALMonoTaskMgr.instance.dealMonoTask();
            ALMonoTaskMgr.instance.dealGuiTask();
        }
    }
}
