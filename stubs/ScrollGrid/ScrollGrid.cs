// Stand-in for a third-party scroll grid component (ScrollGrid, global namespace); the code only
// names the type (the Lua bindings register it).
using UnityEngine;

public class ScrollGrid : MonoBehaviour
{
}
