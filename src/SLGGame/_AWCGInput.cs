using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// A map input handler. WCGInputListener hands the current one every touch event of the frame
    /// (press, drag start/over/out/move/end, drop, click, double click, long press, hold) and calls
    /// Update once a frame; a handler overrides the events it reacts to, the others do nothing.
    /// </summary>
    public abstract class _AWCGInput
    {
        protected _AWCGInput()
        {
        }

        public virtual void Update() { }
        public virtual void OnPress(GameObject _go, bool _press) { }
        public virtual void OnDragStart(GameObject _go, MouseOrTouch _touchInfo) { }
        public virtual void OnDragOver(GameObject _overGo, GameObject _dragGo) { }
        public virtual void OnDragOut(GameObject _outGo, GameObject _dragGo) { }
        public virtual void OnDrag(GameObject _go, Vector2 _delta, MouseOrTouch _touchInfo) { }
        public virtual void OnDragEnd(GameObject _go) { }
        public virtual void OnDrop(GameObject _dropGo, GameObject _dragGo) { }
        public virtual void OnClick(GameObject _go) { }
        public virtual void OnDoubleClick(GameObject _go) { }
        public virtual void OnContinuePress(GameObject _go, float _time) { }
        public virtual void OnHold(GameObject _go) { }
    }
}
