using UnityEngine;
using GarvaFen;
using UnityEngine.EventSystems;

namespace SLGGame
{
    /// <summary>
    /// Per-pointer state for a button press, tracking where the press started, its movement, and
    /// its timing.
    /// </summary>
    public class MouseOrTouch
    {
        public EALGUIOpButtonType btnType;
        public Vector2 beginPos;
        public Vector2 pos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public float clickTime = 0f;
        public float pressTime = 0f;

        public bool pressStarted = false;
        public bool dragStarted = false;
        public bool continuePressStarted = false;
    	/// <summary>
    	/// This starts true, unlike the other flags, so a new record counts as a fresh touch.
    	/// </summary>
    	public bool touchBegan = true;

        // The object under the pointer this frame and last frame, the one the press began on
        // and the one being dragged.
        public GameObject current;
        public GameObject last;
        public GameObject pressed;
        public GameObject dragged;

        public MouseOrTouch(EALGUIOpButtonType _type)
        {
            btnType = _type;
        }
    }
}
