/*
 * Turns press, drag and release events into calls on the tutorial map camera and the tutorial map
 * manager's moving flag. OnPress keeps a count of active presses and, on the first one, stores the
 * starting touch and whether it began off any UGUI button. A plain release, or the start of a
 * drag, passes that start position and ground flag to the camera's RecordBegin. OnDragEnd tells
 * the camera a drag finished only for single-press drags that began on the ground. A second
 * simultaneous press blocks the click path, and most handlers do nothing while the game reports it
 * is in the tutorial.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class TutorialMapInputListener : _AWCGInput
    {
        /// <summary>
        /// Presses currently held, kept within 0 to 2 by the clamp in OnPress; 2 means a second
        /// press is down.
        /// </summary>
        private int pressCount = 0;
        /// <summary>
        /// Set by the first OnContinuePress and cleared on every release.
        /// </summary>
        private bool _m_bIsLongPressTrigger = false;
        /// <summary>
        /// Captured when the count reaches 1 and read again on the final release.
        /// </summary>
        private MouseOrTouch touchBegin;

        /// <summary>
        /// True when the press began off a UGUI button; it gates OnDragEnd.
        /// </summary>
        private bool _m_isPressGround;
        private bool _isClick;
        /// <summary>
        /// Set by a second press and cleared only once every press is released.
        /// </summary>
        private bool doubleClick;

        private bool showTip;

        public TutorialMapInputListener() : base() { }

        public override void Update()
        {
        }

        public void RefreshPressGround(bool _isGround)
        {
            _m_isPressGround = _isGround;
        }

        public override void OnPress(GameObject _go, bool _press)
        {
            // Returning before counting leaves pressCount unchanged for presses made at this
            // point.
            if (Singleton<WCGGame>.instance.isInTutorial)
                return;

            pressCount = _press ? (this.pressCount + 1) : (this.pressCount - 1);
            // A release at 0 gives -1, clamped to 0; a third press at 2 gives 3, clamped to 2.
            this.pressCount = Mathf.Clamp(this.pressCount, 0, 2);
            if (_press)
            {
                Singleton<TutorialMapCameraControl>.instance.addDragOpSerialize();
            }
            else
            {
                this._m_bIsLongPressTrigger = false;
            }

            if (this.pressCount == 1)
            {
                this._isClick = true;
                MouseOrTouch touch1 = Singleton<WCGInputListener>.instance.GetTouch(EALGUIOpButtonType.OP_BTN);
                MouseOrTouch touch2 = Singleton<WCGInputListener>.instance.GetTouch(EALGUIOpButtonType.ASSIST_BTN);
                // Uses the OP_BTN touch if its press has started, otherwise the ASSIST_BTN touch.
                touchBegin = touch1.pressStarted ? touch1 : touch2;
                _m_isPressGround = !ALInputControl.instance.isBtnPressUGUI(touchBegin.btnType);
                Singleton<TutorialMapMgr>.instance.isMoving = true;
            }
            else if (this.pressCount == 0)
            {
                // Only a single press that was not dragged and saw no second press records its
                // start position here.
                if (_isClick && !doubleClick)
                {
                    var pos = touchBegin.pos;
                    Singleton<TutorialMapCameraControl>.instance.RecordBegin(pos, _m_isPressGround);
                }

                doubleClick = false;
                Singleton<TutorialMapMgr>.instance.isMoving = false;
            }
            else if (this.pressCount == 2)
            {
                this._isClick = false;
                doubleClick = true;
            }
        }

        public override void OnDragStart(GameObject _go, MouseOrTouch _touchInfo)
        {
            if (Singleton<WCGGame>.instance.isInTutorial)
            {
                return;
            }
            // A drag cancels the pending click, so the release will not call RecordBegin again.
            _isClick = false;
            Singleton<TutorialMapCameraControl>.instance.RecordBegin(_touchInfo.pos, _m_isPressGround);
        }

        public override void OnDragOver(GameObject _overGo, GameObject _dragGo)
        {
           
        }

        public override void OnDragOut(GameObject _outGo, GameObject _dragGo)
        {
        }

        public override void OnDrag(GameObject _go, Vector2 _delta, MouseOrTouch _touchInfo)
        {
            if (Singleton<WCGGame>.instance.isInTutorial)
            {
                return;
            }
            if(pressCount >= 2)
            {
                return;
            }
        }

        public override void OnDragEnd(GameObject _go)
        {
            if (Singleton<WCGGame>.instance.isInTutorial)
            {
                return;
            }
            if (pressCount >= 2) return;
            // Drags that began on a UI button do not reach the camera.
            if (_m_isPressGround == false) return;
            Singleton<TutorialMapCameraControl>.instance.onDragEnd();
           
        }

        public override void OnDrop(GameObject _dropGo, GameObject _dragGo)
        {
        }

        public override void OnClick(GameObject _go)
        {
            if (Singleton<WCGGame>.instance.isInTutorial)
            {
                return;
            }
            if (pressCount >= 2)
            {
                return;
            }

        }

        public override void OnDoubleClick(GameObject _go)
        {

        }

        public override void OnContinuePress(GameObject _go, float _time)
        {
            if (this._m_bIsLongPressTrigger == false)
            {
                this._m_bIsLongPressTrigger = true;
            }
        }

        public override void OnHold(GameObject _go)
        {
            if (pressCount >= 2)
            {
                return;
            }
        }
    }

}
