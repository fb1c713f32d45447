using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace SLGGame.UIComponent
{
    /// <summary>
    /// Receives the results of one UI raycast; the Lua bridge binds it to the same target as
    /// GarvaFen._AALMonoMain.SLGRaycasterDelegate, so it takes the same list.
    /// </summary>
    public delegate void SLGRaycasterDelegate(List<RaycastResult> _raycastResultList);
}
