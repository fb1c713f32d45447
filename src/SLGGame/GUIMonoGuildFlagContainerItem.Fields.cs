// The view's UI fields that its window uses (the other half of GUIMonoGuildFlagContainerItem).
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildFlagContainerItem
    {
        public Image imgIcon;
        /// <summary> the flag's select toggle; the container puts all flags in one group </summary>
        public Toggle tgSelect;
    }
}
