using UnityEngine;
using UnityEngine.EventSystems;

namespace GarvaFen
{
    /// <summary>
    /// Reads the pointer buttons the windows and maps act on: the operating button is the left
    /// mouse button or the first touch, the assisting button the right mouse button or the second
    /// touch. Positions are Unity screen positions (origin bottom left).
    /// </summary>
    public class ALInputControl
    {
        public delegate bool KeyDownEvent(KeyCode _key);

        private static ALInputControl _g_instance = null;

        public static ALInputControl instance
        {
            get
            {
                if (null == _g_instance)
                    _g_instance = new ALInputControl();
                return _g_instance;
            }
        }

        /// <summary>Position of one button this frame and the frame before.</summary>
        private class _BtnPosInfo
        {
            public int frame = -1;
            public Vector2 pos;
            public Vector2 prePos;
        }

        private _BtnPosInfo[] _m_arrBtnPosInfo = new _BtnPosInfo[] { new _BtnPosInfo(), new _BtnPosInfo(), new _BtnPosInfo() };

        protected ALInputControl()
        {
        }

        private static int _btnIndex(EALGUIOpButtonType _btnType)
        {
            switch (_btnType)
            {
                case EALGUIOpButtonType.OP_BTN: return 0;
                case EALGUIOpButtonType.ASSIST_BTN: return 1;
                default: return -1;
            }
        }

        public bool isBtnPress(EALGUIOpButtonType _btnType)
        {
            int index = _btnIndex(_btnType);
            if (index < 0)
                return false;
            if (Input.touchCount > 0)
                return Input.touchCount > index;
            return Input.GetMouseButton(index);
        }

        /// <summary>True while the button is pressed over a UI element.</summary>
        public bool isBtnPressUGUI(EALGUIOpButtonType _btnType)
        {
            if (!isBtnPress(_btnType) || null == EventSystem.current)
                return false;

            if (Input.touchCount > 0)
                return EventSystem.current.IsPointerOverGameObject(Input.GetTouch(_btnIndex(_btnType)).fingerId);
            return EventSystem.current.IsPointerOverGameObject();
        }

        public Vector2 getBtnUnityPos(EALGUIOpButtonType _btnType)
        {
            _BtnPosInfo info = _sample(_btnType);
            return null == info ? Vector2.zero : info.pos;
        }

        /// <summary>How far the button's position moved since the frame before.</summary>
        public Vector2 getBtnFrameMoveUnityVector(EALGUIOpButtonType _btnType)
        {
            _BtnPosInfo info = _sample(_btnType);
            return null == info ? Vector2.zero : info.pos - info.prePos;
        }

        private _BtnPosInfo _sample(EALGUIOpButtonType _btnType)
        {
            int index = _btnIndex(_btnType);
            if (index < 0)
                return null;

            _BtnPosInfo info = _m_arrBtnPosInfo[index];
            if (info.frame == Time.frameCount)
                return info;

            Vector2 curPos;
            if (Input.touchCount > index)
                curPos = Input.GetTouch(index).position;
            else
                curPos = Input.mousePosition;

            // A button not read last frame has no earlier position: it counts as not moved.
            info.prePos = info.frame == Time.frameCount - 1 ? info.pos : curPos;
            info.pos = curPos;
            info.frame = Time.frameCount;
            return info;
        }
    }
}
