// Stand-in for Unity sub-namespaces that the code names in `using` lines only (U2D, Rendering,
// Profiling, Jobs, Serialization, Assertions) and the [Preserve] attribute of UnityEngine.Scripting.
namespace UnityEngine.U2D { }
namespace UnityEngine.Rendering { }
namespace UnityEngine.Profiling { }
namespace UnityEngine.Jobs { }
namespace UnityEngine.Serialization { }
namespace UnityEngine.Assertions { }

namespace UnityEngine.Scripting
{
    [System.AttributeUsage(System.AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : System.Attribute { }
}
