/*
 * Declares only delegate types for window callbacks: drag moves between two positions, window
 * state changes, mouse moves and button events tagged with an EALGUIOpButtonType, resizing from an
 * old to a new Rect, key presses, and creating or receiving drag items.
 */
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The window of the older immediate-mode GUI; only its event delegate types are named here (the
    /// Lua bridge builds them).
    /// </summary>
    public class ALGUIBaseWnd
    {
        /// <summary>
        /// _fromPos and _toPos give the start and end of one move.
        /// </summary>
        public delegate void DragMoveAction(ALGUIBaseWnd _wnd, _AALGUIDragItemInfo _dragItem, Vector2 _fromPos, Vector2 _toPos);
        public delegate void DragMoveVoidAction(ALGUIBaseWnd _wnd, _AALGUIDragItemInfo _dragItem);
        public delegate void WndStateVoidAction(ALGUIBaseWnd _wnd, bool _state);
        public delegate void WndAction(ALGUIBaseWnd _wnd);
        public delegate void MouseMoveVoidAction(ALGUIBaseWnd _wnd);
        public delegate void DealDragFunc(ALGUIBaseWnd _wnd, Vector2 _fromPos, Vector2 _toPos);
        public delegate void MouseMoveAction(ALGUIBaseWnd _wnd, Vector2 _fromPos, Vector2 _toPos);
        /// <summary>
        /// The bool-returning delegates hand a result back to whoever invokes them; its meaning is
        /// set by that caller.
        /// </summary>
        public delegate bool MouseBoolEvent(ALGUIBaseWnd _wnd, Vector2 _pos, EALGUIOpButtonType _btn);
        public delegate void MouseVoidEvent(ALGUIBaseWnd _wnd, Vector2 _pos, EALGUIOpButtonType _btn);
        public delegate void OnSizeEvent(ALGUIBaseWnd _wnd, Rect _oldRect, Rect _newRect);
        public delegate bool WndBoolPressEvent(ALGUIBaseWnd _wnd, KeyCode _key);
        public delegate bool WndBoolReceiveDragItem(ALGUIBaseWnd _wnd, _AALGUIDragItemInfo _dragItem);
        /// <summary>
        /// Returns the drag item a window creates for a drag.
        /// </summary>
        public delegate _AALGUIDragItemInfo WndCreateDragItem(ALGUIBaseWnd _wnd);
    }
}
