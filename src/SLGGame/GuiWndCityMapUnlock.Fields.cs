using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndCityMapUnlock
    {
        // scratch positions of the area the unlock button follows, reused every frame
        private Vector3 tdPos;
        private Vector2 pos;
    }
}
