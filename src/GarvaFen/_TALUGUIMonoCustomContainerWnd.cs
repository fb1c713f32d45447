using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// View of a container window whose items come from templates the window picks (one list of
    /// several item kinds), placed under itemContainer.
    /// </summary>
    public class _TALUGUIMonoCustomContainerWnd : _AALBasicUIWndMono
    {
        public ScrollRect scrollRect;
        public LayoutGroup itemContainer;
    }
}
