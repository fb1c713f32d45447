using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// View of a container window: items copied from itemTemplate are placed under itemContainer,
    /// whose layout group arranges them.
    /// </summary>
    public class _TALUGUIMonoContainerWnd<T> : _AALBasicUIWndMono where T : _AALBasicUIWndMono
    {
        public ScrollRect scrollRect;
        public LayoutGroup itemContainer;
        public T itemTemplate;
    }
}
