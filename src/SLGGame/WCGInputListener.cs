/*
 * Turns each frame's button input from ALInputControl into pointer events for the current
 * _AWCGInput handler. For every button type in typeList, the outer ProcessTouch reads the press
 * state, position and movement into a MouseOrTouch record and raycasts from the camera to find the
 * object under the pointer. The overload then compares that record with the previous frame's to
 * raise press, drag, drop, click, double-click and hold callbacks. Records live in mTouches from
 * the first frame a button is seen until the frame it is released.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class WCGInputListener : Singleton<WCGInputListener>
    {
        /// <summary>
        /// Buttons polled in this order every frame; each gets its own touch record and event
        /// stream.
        /// </summary>
        protected EALGUIOpButtonType[] typeList =
        {
            EALGUIOpButtonType.OP_BTN,
            EALGUIOpButtonType.ASSIST_BTN,
        };

        /// <summary>
        /// Keyed by the button type cast to int; entries are created lazily by GetTouch and dropped
        /// on release.
        /// </summary>
        protected Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();
        // Kept here, not on the touch record, which is removed on each release.
        private float lastClickTime = -1f;

        /// <summary>
        /// Drag threshold in pixels, 1% of the larger screen side: on a 1920x1080 screen this is
        /// 19.2.
        /// </summary>
        protected float dragDistance = Mathf.Max(Screen.height, Screen.width) / 100f;

        /// <summary>
        /// Seconds a still press must last before OnContinuePress starts firing.
        /// </summary>
        private static float _g_fHoldDuration = 0.5f;

        /// <summary>
        /// When true, a button that is pressing UI is skipped for that frame, so world objects get
        /// no events from it.
        /// </summary>
        public bool onGround = true;

        /// <summary>
        /// Update does nothing while false.
        /// </summary>
        public bool enable = true;

        private RaycastHit lastHit;

        // The object the last raycast hit; kept until another hit replaces it.
        private GameObject hoveredObject;

        public MouseOrTouch currentTouch;

        public _AWCGInput _m_iCurrentInput;

        public _AWCGInput currentInput
        {
            get { return _m_iCurrentInput; }
            set { _m_iCurrentInput = value; }
        }

        /// <summary>
        /// Events are raised before currentInput.Update, so the handler sees this frame's input in
        /// its own update.
        /// </summary>
        public void Update()
        {
            if (currentInput != null && enable)
            {
                ProcessTouch();
                currentInput.Update();
            }
        }

        /// <summary>
        /// A new record is marked touchBegan; an existing one is returned unchanged.
        /// </summary>
        public MouseOrTouch GetTouch(EALGUIOpButtonType id)
        {
            MouseOrTouch touch = null;
            if (!mTouches.TryGetValue((int)id, out touch))
            {
                touch = new MouseOrTouch(id);
                touch.touchBegan = true;
                mTouches.Add((int)id, touch);
            }

            return touch;
        }

        private void RemoveTouch(EALGUIOpButtonType id)
        {
            mTouches.Remove((int)id);
        }

        /// <summary>
        /// Positions outside the 0..1 viewport range, or NaN, return false without casting a ray.
        /// </summary>
        private bool Raycast(Vector3 inPos)
        {
            if (WCGCameraController.instance.controlCamera == null)
            {
                return false;
            }

            Vector3 v = WCGCameraController.instance.controlCamera.ScreenToViewportPoint(inPos);

            if (float.IsNaN(v.x) || float.IsNaN(v.y))
            {
                return false;
            }

            if (v.x < 0f || v.x > 1f || v.y < 0f || v.y > 1f)
            {
                return false;
            }

            Ray ray = WCGCameraController.instance.controlCamera.ScreenPointToRay(inPos);

            if (Physics.Raycast(ray, out lastHit))
            {
                // On a miss hoveredObject is left as it was, so currentTouch.current keeps the
                // last object hit.
                hoveredObject = lastHit.collider.gameObject;

                return true;
            }

            return false;
        }

        private void ProcessTouch()
        {
            for (int i = 0; i < typeList.Length; ++i)
            {
                if (GarvaFen.ALInputControl.instance.isBtnPressUGUI(typeList[i]))
                {
                    SlgMsgSend.SendMsg(SlgMsgType.CLICK_UI, null);
                    if (onGround)
                        continue;
                }

                // currentTouch is the shared state the overload below reads and writes.
                currentTouch = GetTouch(typeList[i]);

                bool pressed = GarvaFen.ALInputControl.instance.isBtnPress(currentTouch.btnType);
                // Edge detection: pressStarted holds the previous frame's state, so justPressed
                // and unpressed are each true for only one frame.
                bool justPressed = (pressed && !currentTouch.pressStarted);
                bool unpressed = (!pressed && currentTouch.pressStarted);

                // Movement is zeroed on the press and release frames so the edge frames add
                // nothing to totalDelta.
                currentTouch.delta = (justPressed || unpressed) ? Vector2.zero : ALInputControl.instance.getBtnFrameMoveUnityVector(currentTouch.btnType);
                // On the release frame the last known position is kept.
                currentTouch.pos = unpressed ? currentTouch.pos : ALInputControl.instance.getBtnUnityPos(currentTouch.btnType);

                if (justPressed)
                    currentTouch.beginPos = currentTouch.pos;

                Raycast(currentTouch.pos);

                // last holds the previous frame's hover target for the drag-over and drag-out
                // comparisons.
                currentTouch.last = currentTouch.current;
                currentTouch.current = hoveredObject;

                ProcessTouch(justPressed, unpressed);

                if (unpressed)
                {
                    // The next press of this button starts from a new record.
                    RemoveTouch(typeList[i]);
                    
                }
                
                currentTouch.last = null;
                currentTouch = null;
            }
        }

        /// <summary>
        /// The first parameter is the just-pressed edge, not the raw press state.
        /// </summary>
        private void ProcessTouch(bool pressed, bool unpressed)
        {
            var largeDragThreshold = dragDistance;
            // Squared so it can be compared with sqrMagnitude: 19.2 becomes 368.64.
            largeDragThreshold *= largeDragThreshold;

            if (pressed)
            {
                currentTouch.pressStarted = true;

                // Any earlier press target gets a release before the new target gets its press.
                if (currentTouch.pressed != null)
                {
                    currentInput.OnPress(currentTouch.pressed, false);
                }
                currentTouch.pressed = currentTouch.current;
                currentTouch.dragged = currentTouch.current;
                currentTouch.totalDelta = Vector2.zero;
                currentTouch.dragStarted = false;

                if (currentTouch.pressed != null)
                {
                    currentInput.OnPress(currentTouch.pressed, true);
                }
            }
            else if (currentTouch.pressed != null)
            {
                // Drag handling only runs when the pointer moved or the hover target changed this
                // frame.
                if (currentTouch.delta.sqrMagnitude != 0f || currentTouch.current != currentTouch.last)
                {
                    currentTouch.totalDelta += currentTouch.delta;

                    var amount = currentTouch.totalDelta.sqrMagnitude;
                    var dragStarted = false;

                    // If the drag process hasn't started yet but we've already moved off the object, start dragging right away.
                    if (!currentTouch.dragStarted && currentTouch.last != currentTouch.current)
                    {
                        // The local dragStarted stays false, so the block below takes its
                        // target-changed branch this same frame and also sends OnDragOut for last
                        // and OnDragOver for current.
                        currentTouch.dragStarted = true;
                        currentTouch.delta = currentTouch.totalDelta;
                        
                        if (currentTouch.dragged != null)
                        {
                            currentInput.OnDragStart(currentTouch.dragged,currentTouch);
                        }

                        if (currentTouch.last != null)
                        {
                            currentInput.OnDragOver(currentTouch.last, currentTouch.dragged);
                        }
                    }
                    else if (!currentTouch.dragStarted && largeDragThreshold < amount)
                    {
                        dragStarted = true;
                        currentTouch.dragStarted = true;
                        // The first OnDrag receives all movement since the press, not just this
                        // frame's.
                        currentTouch.delta = currentTouch.totalDelta;
                    }

                    // Drag events
                    if (currentTouch.dragStarted)
                    {
                        if (dragStarted)
                        {
                            if (currentTouch.dragged != null)
                            {
                                currentInput.OnDragStart(currentTouch.dragged, currentTouch);
                            }

                            if (currentTouch.current != null)
                            {
                                currentInput.OnDragOver(currentTouch.current, currentTouch.dragged);
                            }
                        }
                        else if (currentTouch.last != currentTouch.current)
                        {
                            if (currentTouch.last != null)
                            {
                                currentInput.OnDragOut(currentTouch.last, currentTouch.dragged);
                            }

                            if (currentTouch.current != null)
                            {
                                currentInput.OnDragOver(currentTouch.current, currentTouch.dragged);
                            }
                        }

                        if (currentTouch.dragged != null)
                        {
                            currentInput.OnDrag(currentTouch.dragged, currentTouch.delta, currentTouch);
                        }

                        // Updated so over and out callbacks fire again only when the target
                        // changes.
                        currentTouch.last = currentTouch.current;
                    }
                }
            }

            if (unpressed)
            {
                // Cleared first so the next frame's edge detection sees the button as up.
                currentTouch.pressStarted = false;
                if (currentTouch.pressed != null)
                {
                    // If there was a drag event in progress, make sure OnDragEnd is sent first
                    if (currentTouch.dragStarted)
                    {
                        if (currentTouch.last != null)
                        {
                            currentInput.OnDragOut(currentTouch.last, currentTouch.dragged);
                        }

                        if (currentTouch.dragged != null)
                        {
                            currentInput.OnDragEnd(currentTouch.dragged);
                        }
                    }

                    // Send the notification of a touch ending
                    if (currentTouch.pressed != null)
                    {
                        currentInput.OnPress(currentTouch.pressed, false);
                    }

                    // A drop goes to whatever is under the pointer at release, which may differ
                    // from the dragged object.
                    if (currentTouch.dragStarted)
                    {
                        if (currentTouch.current != null)
                        {
                            currentInput.OnDrop(currentTouch.current, currentTouch.dragged);
                        }
                    }
                    else if (currentTouch.dragged == currentTouch.current && currentTouch.pressed == currentTouch.current)
                    {
                        var time = Time.unscaledTime;

                        // Single click
                        if (currentTouch.pressed != null)
                        {
                            currentInput.OnClick(currentTouch.pressed);
                        }

                        // Double-click
                        if (lastClickTime + 0.35f > time && currentTouch.pressed != null)
                        {
                            currentInput.OnDoubleClick(currentTouch.pressed);
                        }

                        lastClickTime = time;
                    }
                }
                // Reset so the next press on this record starts with no target and no drag.
                currentTouch.dragStarted = false;
                currentTouch.pressed = null;
                currentTouch.dragged = null;
            }
            else if (currentTouch.pressed != null)
            {
                // 没有移动
                if (!currentTouch.dragStarted)
                {
                    // Accumulated in unscaled time while the press has not turned into a drag.
                    currentTouch.pressTime += Time.unscaledDeltaTime;

                    if (!currentTouch.continuePressStarted && currentTouch.pressTime >= _g_fHoldDuration)
                    {
                        currentTouch.continuePressStarted = true;
                    }

                    // Once the hold duration is reached, this fires every frame with the growing
                    // pressTime.
                    if (currentTouch.continuePressStarted && currentTouch.pressed != null)
                    {
                        currentInput.OnContinuePress(currentTouch.pressed, currentTouch.pressTime);
                    }
                }

                // Ongoing press
                if (currentTouch.delta.sqrMagnitude == 0f && currentTouch.pressed != null)
                {
                    currentInput.OnHold(currentTouch.pressed);
                }
            }
        }
    }
}
