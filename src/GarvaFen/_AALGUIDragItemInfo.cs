namespace GarvaFen
{
    /// <summary>
    /// What is carried while dragging from one ALGUIBaseWnd to another (made by the source
    /// window's WndCreateDragItem, offered to the target's WndBoolReceiveDragItem).
    /// </summary>
    public abstract class _AALGUIDragItemInfo
    {
    }
}
