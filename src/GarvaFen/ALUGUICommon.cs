/*
 * Extension helpers that let window code set the text, visibility, bar fill, scale, colour,
 * position, interactability and click or press handlers of a UI part, given either its GameObject
 * or any component on it. Most Component overloads pass the part's object through _objOf, so a
 * null component becomes a null object and the GameObject overload's null check ends the call.
 * combineBtnClick records each listener it adds in _g_tClickDic beside the caller's delegate, so
 * removeBtnClick can find the wrapper it has to remove. Long-press and press-up handlers live on
 * one _PressListener per object, added the first time either is attached; it times each hold in
 * Update.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// Helpers the windows use on their UI parts. Each takes the part as a GameObject or as any
    /// component on it, and does nothing for a missing (null) part.
    /// </summary>
    public static class ALUGUICommon
    {
        /// <summary> click listeners added by combineBtnClick, per button, so removeBtnClick finds them </summary>
        private static ConditionalWeakTable<Button, List<KeyValuePair<Action<GameObject>, UnityAction>>> _g_tClickDic =
            new ConditionalWeakTable<Button, List<KeyValuePair<Action<GameObject>, UnityAction>>>();

        /// <summary>
        /// Unity's == counts a destroyed component as null, so a destroyed part also maps to a null
        /// object here.
        /// </summary>
        private static GameObject _objOf(Component _com)
        {
            return null == _com ? null : _com.gameObject;
        }

        #region label
        /// <summary>
        /// Shows _value (a string, a number...) on the label: the Text or InputField of the part,
        /// else the first Text under it (a button's caption).
        /// </summary>
        public static void setLabelTxt(this Component _label, object _value)
        {
            if (null == _label)
            {
                return;
            }
            // The invariant culture keeps numbers the same on every device: 1.5 shows as "1.5"
            // even where the locale's decimal separator is a comma.
            string valueText = null == _value ? string.Empty : Convert.ToString(_value, CultureInfo.InvariantCulture);
            if (_label is Text)
            {
                ((Text)_label).text = valueText;
                return;
            }
            if (_label is InputField)
            {
                ((InputField)_label).text = valueText;
                return;
            }
            // A component that is neither a Text nor an InputField, such as a Button, is searched
            // through its object, so the caption Text under it is found.
            setLabelTxt(_label.gameObject, _value);
        }

        public static void setLabelTxt(this GameObject _go, object _value)
        {
            if (null == _go)
            {
                return;
            }
            string valueText = null == _value ? string.Empty : Convert.ToString(_value, CultureInfo.InvariantCulture);
            Text txt = _go.GetComponent<Text>();
            if (null != txt)
            {
                txt.text = valueText;
                return;
            }
            InputField input = _go.GetComponent<InputField>();
            if (null != input)
            {
                input.text = valueText;
                return;
            }
            // The true flag also searches inactive children, so a caption on a hidden child still
            // gets the text.
            txt = _go.GetComponentInChildren<Text>(true);
            if (null != txt)
            {
                txt.text = valueText;
            }
        }
        #endregion

        #region active
        public static void setGameObjEnable(this GameObject _go, bool _enable = true)
        {
            // An object already in the asked state is left alone, so SetActive does not run again
            // for no change.
            if (null == _go || _go.activeSelf == _enable)
            {
                return;
            }
            _go.SetActive(_enable);
        }

        public static void setGameObjEnable(this Component _com, bool _enable = true)
        {
            setGameObjEnable(_objOf(_com), _enable);
        }

        public static void setGameObjDisable(this GameObject _go)
        {
            setGameObjEnable(_go, false);
        }

        public static void setGameObjDisable(this Component _com)
        {
            setGameObjEnable(_objOf(_com), false);
        }
        #endregion

        #region value, scale, colour, position
        /// <summary>
        /// Fills the bar to _scale (0 empty, 1 full): a Slider's normalized value, or an Image's
        /// fill amount.
        /// </summary>
        public static void setSliderScale(this Component _slider, double _scale)
        {
            if (null == _slider)
            {
                return;
            }
            // Out-of-range input is clamped before use: -0.2 fills nothing and 1.7 fills the whole
            // bar.
            float scale = Mathf.Clamp01((float)_scale);
            Slider slider = _slider as Slider;
            // A Slider is preferred over an Image, so the Image fill is set only when the part has
            // no Slider.
            if (null == slider)
            {
                slider = _slider.GetComponent<Slider>();
            }
            if (null != slider)
            {
                slider.normalizedValue = scale;
                return;
            }
            Image img = _slider as Image;
            if (null == img)
            {
                img = _slider.GetComponent<Image>();
            }
            if (null != img)
            {
                img.fillAmount = scale;
            }
        }

        public static void setSliderScale(this GameObject _go, double _scale)
        {
            if (null == _go)
            {
                return;
            }
            setSliderScale(_go.transform, _scale);
        }

        /// <summary>
        /// The count a slider selects: its scaled value rounded up, except that a value within
        /// float error of a whole count gives that count (e.g. 0.3 of 10 gives 3, not 4).
        /// </summary>
        public static int ceilSliderCount(float _scaled)
        {
            // Approximately absorbs float error: 0.3f * 10 may give 3.0000001, which rounds to 3,
            // while 2.4 is not near a whole count and rounds up to 3.
            return Mathf.Approximately(_scaled, Mathf.Round(_scaled)) ? Mathf.RoundToInt(_scaled) : Mathf.CeilToInt(_scaled);
        }

        public static void setUIObjScale(this GameObject _go, float _scale)
        {
            if (null == _go)
            {
                return;
            }
            // All three axes get the same factor, so the part keeps its proportions.
            _go.transform.localScale = new Vector3(_scale, _scale, _scale);
        }

        public static void setUIObjScale(this Component _com, float _scale)
        {
            setUIObjScale(_objOf(_com), _scale);
        }

        public static void setUIObjColor(this Component _com, Color _color)
        {
            if (null == _com)
            {
                return;
            }
            // Graphic covers Text, Image and RawImage alike, so the colour goes to whichever of
            // them the part has.
            Graphic graphic = _com as Graphic;
            if (null == graphic)
            {
                graphic = _com.GetComponent<Graphic>();
            }
            if (null != graphic)
            {
                graphic.color = _color;
            }
        }

        public static void setUIObjColor(this GameObject _go, Color _color)
        {
            if (null == _go)
            {
                return;
            }
            setUIObjColor(_go.transform, _color);
        }

        /// <summary> places the part at (_x, _y) from its anchor (its local position when it has no rect) </summary>
        public static void setUIPos(this GameObject _go, float _x, float _y)
        {
            if (null == _go)
            {
                return;
            }
            // A UI part is placed relative to its anchors; any other transform gets a local
            // position instead.
            RectTransform rt = _go.transform as RectTransform;
            if (null != rt)
            {
                rt.anchoredPosition = new Vector2(_x, _y);
                return;
            }
            // The z of the local position is kept and only x and y change.
            Vector3 pos = _go.transform.localPosition;
            _go.transform.localPosition = new Vector3(_x, _y, pos.z);
        }

        public static void setUIPos(this GameObject _go, Vector2 _pos)
        {
            setUIPos(_go, _pos.x, _pos.y);
        }

        public static void setUIPos(this Component _com, float _x, float _y)
        {
            setUIPos(_objOf(_com), _x, _y);
        }

        public static void setUIPos(this Component _com, Vector2 _pos)
        {
            setUIPos(_objOf(_com), _pos.x, _pos.y);
        }
        #endregion

        #region button
        /// <summary> makes the button clickable (interactable) or not </summary>
        public static void setButtonEnable(this GameObject _go, bool _enable = true)
        {
            if (null == _go)
            {
                return;
            }
            // Selectable covers Button, Toggle, Slider and InputField, so every one of them is
            // switched the same way.
            Selectable sel = _go.GetComponent<Selectable>();
            if (null != sel)
            {
                sel.interactable = _enable;
            }
        }

        public static void setButtonEnable(this Component _com, bool _enable = true)
        {
            setButtonEnable(_objOf(_com), _enable);
        }

        public static void setButtonDisable(this GameObject _go)
        {
            setButtonEnable(_go, false);
        }

        public static void setButtonDisable(this Component _com)
        {
            setButtonEnable(_objOf(_com), false);
        }

        /// <summary>
        /// Calls _delegate with the part's object each time it is clicked: a listener on the
        /// onClick of its Button (a Button is added to a part that has none).
        /// </summary>
        public static void combineBtnClick(this GameObject _go, Action<GameObject> _delegate)
        {
            if (null == _go || null == _delegate)
            {
                return;
            }
            Button btn = _go.GetComponent<Button>();
            if (null == btn)
            {
                // Adding the Button lets a plain image or text part take clicks.
                btn = _go.AddComponent<Button>();
            }
            GameObject go = _go;
            // The lambda wrapper is what onClick holds; the caller's delegate is only reachable
            // through it, so the pair has to be stored to remove it later.
            UnityAction call = () => _delegate(go);
            btn.onClick.AddListener(call);
            // The table does not keep the button alive; a button that is no longer referenced
            // takes its list of pairs with it. Adding the same delegate twice stores two pairs and
            // adds two listeners, so it is called twice per click.
            _g_tClickDic.GetOrCreateValue(btn).Add(new KeyValuePair<Action<GameObject>, UnityAction>(_delegate, call));
        }

        public static void combineBtnClick(this Component _com, Action<GameObject> _delegate)
        {
            combineBtnClick(_objOf(_com), _delegate);
        }

        /// <summary> removes the click listeners combineBtnClick added for _delegate </summary>
        public static void removeBtnClick(this GameObject _go, Action<GameObject> _delegate)
        {
            if (null == _go || null == _delegate)
            {
                return;
            }
            Button btn = _go.GetComponent<Button>();
            List<KeyValuePair<Action<GameObject>, UnityAction>> callList;
            if (null == btn || !_g_tClickDic.TryGetValue(btn, out callList))
            {
                return;
            }
            // The loop walks backwards because RemoveAt shifts the later entries down.
            for (int i = callList.Count - 1; i >= 0; i--)
            {
                // Delegate equality compares the method and its target, so an equal delegate made
                // anew also matches, and every pair with it is removed, not just the first.
                if (callList[i].Key == _delegate)
                {
                    btn.onClick.RemoveListener(callList[i].Value);
                    callList.RemoveAt(i);
                }
            }
        }

        public static void removeBtnClick(this Component _com, Action<GameObject> _delegate)
        {
            removeBtnClick(_objOf(_com), _delegate);
        }

        /// <summary> calls _delegate once when the part is held down for a second </summary>
        public static void combineBtnLongPress(this GameObject _go, Action _delegate)
        {
            if (null == _go || null == _delegate)
            {
                return;
            }
            // Handlers are combined, so each one added is called on every long press.
            _PressListener.get(_go).onLongPress += _delegate;
        }

        public static void combineBtnLongPress(this Component _com, Action _delegate)
        {
            combineBtnLongPress(_objOf(_com), _delegate);
        }

        /// <summary> calls _delegate when a press on the part is released </summary>
        public static void combineBtnPressUp(this GameObject _go, Action _delegate)
        {
            if (null == _go || null == _delegate)
            {
                return;
            }
            _PressListener.get(_go).onPressUp += _delegate;
        }

        public static void combineBtnPressUp(this Component _com, Action _delegate)
        {
            combineBtnPressUp(_objOf(_com), _delegate);
        }

        /// <summary>
        /// Pointer down/up on a part: a hold of LONG_PRESS_TIME seconds (unscaled) fires the long
        /// press once per press; releasing fires the press up.
        /// </summary>
        private class _PressListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
        {
            /// <summary>
            /// Measured in unscaled seconds, so a hold still fires while the game's time scale is
            /// zero.
            /// </summary>
            public const float LONG_PRESS_TIME = 1f;

            public Action onLongPress;
            public Action onPressUp;

            private bool _m_bIsDown;
            private bool _m_bLongPressDone;
            private float _m_fDownTime;

            public static _PressListener get(GameObject _go)
            {
                _PressListener listener = _go.GetComponent<_PressListener>();
                if (null == listener)
                {
                    listener = _go.AddComponent<_PressListener>();
                }
                return listener;
            }

            private void OnDisable()
            {
                // Without this reset, a part hidden while held could fire its long press after
                // being shown again, as the pointer-up event never arrived.
                _m_bIsDown = false;
            }

            private void Update()
            {
                // Pressed at an unscaled time of 10.0, an Update at 10.98 still returns and one at
                // 11.0 or later fires.
                if (!_m_bIsDown || _m_bLongPressDone || Time.unscaledTime - _m_fDownTime < LONG_PRESS_TIME)
                {
                    return;
                }
                // The flag is set before the handlers run, so the long press fires once per press,
                // even if a handler throws.
                _m_bLongPressDone = true;
                if (null != onLongPress)
                {
                    onLongPress();
                }
            }

            public void OnPointerDown(PointerEventData eventData)
            {
                Selectable sel = GetComponent<Selectable>();
                // A press on a part that is not interactable is ignored, so neither a long press
                // nor a press up follows from it.
                if (null != sel && !sel.interactable)
                {
                    return;
                }
                _m_bIsDown = true;
                // Each new press clears the flag, so every press may fire its own long press.
                _m_bLongPressDone = false;
                _m_fDownTime = Time.unscaledTime;
            }

            public void OnPointerUp(PointerEventData eventData)
            {
                // A release with no recorded press, such as after OnDisable or on a part that was
                // not interactable, fires nothing.
                if (!_m_bIsDown)
                {
                    return;
                }
                // The down state is cleared before the handlers run, so Update cannot fire a long
                // press after the release.
                _m_bIsDown = false;
                if (null != onPressUp)
                {
                    onPressUp();
                }
            }
        }
        #endregion
    }
}
