/*
 * Turns Unity UI pointer events on this object into click, press, long-press and press-up
 * callbacks registered through the reg and unreg methods. OnPointerDown records the pointer id,
 * the press position and a deadline one second ahead in unscaled time. Update then either marks
 * the gesture as a move once it drifts far enough, or fires the long press when the deadline
 * passes. OnPointerUp ends the press for that same pointer, and OnPointerClick is dropped for
 * other pointers or after a long press.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using SLGGame;
/// Attach to a game object to receive click, press, long press and press up callbacks.
public class ALUGUIEventTriggerListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IMoveHandler
{
	//Click
	private Action<GameObject> mDelegate;

	//PressAndHold
	private Action<Boolean, PointerEventData> _m_dOnPress;

	//HoldDown
	private Action _m_dOnLongProess;

	//PressUp
	private Action _m_dOnPressUp;



	/// //////////////////////////////////////////////
	/// common press & long press

	private Boolean _m_bIsPointerDown;
	/// <summary>
	/// Set when the long press fires, and reset only by the next pointer down, so it blocks the
	/// click for this press.
	/// </summary>
	private Boolean _m_bLongPressTriggered;
	/// <summary>
	/// Unscaled time at which the long press fires, so a timeScale of zero does not stop it.
	/// </summary>
	private float _m_fLongPressTriggerTime = 0;
	// the value represent the time of long press.
	private float _m_fLongPressDuration = 1;

	//move
	private PointerEventData _m_pCurPointerEventData;
	private Boolean _m_bIsMove = false;
	private Vector2 _m_vPressPos;
	private Vector2 _m_vTempMovDis;
	private int _m_iPointerId;

	/// <summary>
	/// Clearing this keeps Update from firing a long press for a press that was cut off by
	/// disabling; the other flags wait for the next pointer down.
	/// </summary>
	void OnDisable()
	{
		_m_bIsPointerDown = false;
	}

	private void Update()
	{
		if (_m_bIsPointerDown && !_m_bIsMove && !_m_bLongPressTriggered && null != _m_pCurPointerEventData)
		{
			_m_vTempMovDis = (_m_pCurPointerEventData.position - _m_vPressPos);
			// The threshold uses integer division: on a 1920x1080 screen a move counts past 192
			// pixels horizontally or 108 vertically.
			if (Math.Abs(_m_vTempMovDis.x) > Screen.width / 10 || Math.Abs(_m_vTempMovDis.y) > Screen.height / 10)
			{
				_m_bIsMove = true;
			}
		}

		// Runs after the move check in the same frame, so a drift past the threshold this frame
		// already blocks the long press.
		if (_m_bIsPointerDown && !_m_bIsMove && !_m_bLongPressTriggered && Time.unscaledTime >= _m_fLongPressTriggerTime)
		{
			_m_bLongPressTriggered = true;

			if (_m_dOnLongProess != null)
			{
				_m_dOnLongProess();
			}
		}

	}

	/// <summary>
	/// Get and add the ALUGUIEventTriggerListener component.
	/// </summary>
	/// <returns>ALUGUIEventTriggerListener.</returns>
	/// <param name="_go">Go.</param>
	static public ALUGUIEventTriggerListener Get(GameObject _go)
	{

		// A null object yields null instead of adding a component.
		if (null == _go)
		{
			return null;
		}

		ALUGUIEventTriggerListener _listener = _go.GetComponent<ALUGUIEventTriggerListener>();
		if (null == _listener)
		{
			_listener = _go.AddComponent<ALUGUIEventTriggerListener>();
		}

		return _listener;

	}


	public void regOnClick(Action<GameObject> _delegate)
	{
		if (null == _delegate)
		{
			return;
		}

		if (null == mDelegate)
		{
			mDelegate = _delegate;
		}
		else
		{
			mDelegate += _delegate;
		}

	}
	public void unregOnClick(Action<GameObject> _delegate)
	{
		if (null == mDelegate)
		{
			return;
		}

		mDelegate -= _delegate;

	}
	public void regOnPress(Action<Boolean, PointerEventData> _delegate)
	{
		if (null == _delegate)
		{
			return;
		}

		if (null == _m_dOnPress)
		{
			_m_dOnPress = _delegate;
		}
		else
		{
			_m_dOnPress += _delegate;
		}

	}
	/// <summary>
	/// This overload shares the click name but removes a press delegate; the argument type picks
	/// it.
	/// </summary>
	public void unregOnClick(Action<Boolean, PointerEventData> _delegate)
	{

		if (null == _m_dOnPress)
		{
			return;
		}

		_m_dOnPress -= _delegate;

	}

	public void regOnLongPress(Action _delegate)
	{

		if (null == _delegate)
		{
			return;
		}

		if (null == _m_dOnLongProess)
		{
			_m_dOnLongProess = _delegate;
		}
		else
		{
			_m_dOnLongProess += _delegate;
		}

	}
	public void unregOnLongPress(Action _delegate)
	{

		if (null == _m_dOnLongProess)
		{
			return;
		}

		_m_dOnLongProess -= _delegate;

	}

	public void regOnPressUp(Action _delegate)
	{

		if (null == _delegate)
		{
			return;
		}

		if (null == _m_dOnPressUp)
		{
			_m_dOnPressUp = _delegate;
		}
		else
		{
			_m_dOnPressUp += _delegate;
		}

	}
	public void unregOnPressUp(Action _delegate)
	{

		if (null == _m_dOnPressUp)
		{
			return;
		}

		_m_dOnPressUp -= _delegate;

	}


	public void OnMove(AxisEventData eventData)
	{


		// Applies the same drift test as Update, for navigation move events.
		if (_m_bIsPointerDown && !_m_bIsMove && !_m_bLongPressTriggered)
		{

			_m_vTempMovDis = (_m_pCurPointerEventData.position - _m_vPressPos);
			if (Math.Abs(_m_vTempMovDis.x) > Screen.width / 10 || Math.Abs(_m_vTempMovDis.y) > Screen.height / 10)
			{
				_m_bIsMove = true;
			}
		}


	}

	//do NOT click game object yourself while use do this action , it has be implement internal.
	public void DoClickAction()
	{

		// Calls the click delegates directly, skipping the interactable, pointer-id and long-press
		// checks and sending no UI_CLICK message.
		if (mDelegate != null)
		{
			mDelegate(this.gameObject);
		}
	}

	protected Boolean _interactable
	{
		get
		{
			Selectable _component = this.GetComponent<Selectable>();
			// An object with no Selectable counts as interactable.
			if ((null != _component) && !_component.interactable)
			{
				return false;
			}
			return true;
		}
	}

	#region EventTrigger

	public void OnPointerClick(PointerEventData eventData)
	{

		if (!_interactable)
		{
			return;
		}

		// Only the pointer that started the press may click.
		if (_m_iPointerId != eventData.pointerId)
		{
			return;
		}

		if (_m_bLongPressTriggered)
		{
			return;
		}

		if (mDelegate != null)
		{
			mDelegate(this.gameObject);
		}
		SlgMsgSend.SendMsg(SlgMsgType.UI_CLICK, base.gameObject);
	}

	public void OnPointerDown(PointerEventData eventData)
	{

		if (!_interactable)
		{
			return;
		}

		// A second pointer is ignored while one is down, keeping the first pointer's id.
		if (_m_bIsPointerDown)
		{
			return;
		}

		_m_bIsMove = false;
		_m_iPointerId = eventData.pointerId;
		_m_pCurPointerEventData = eventData;

		_m_fLongPressTriggerTime = Time.unscaledTime + _m_fLongPressDuration;
		_m_bIsPointerDown = true;
		_m_bLongPressTriggered = false;
		_m_vPressPos = eventData.pressPosition;

		if (_m_dOnPress != null)
		{
			_m_dOnPress(true, eventData);
		}

	}

	public void OnPointerUp(PointerEventData eventData)
	{

		// Unlike down and click, this is not gated by interactable, so a started press can still
		// end.
		if (!_m_bIsPointerDown)
		{
			return;
		}

		if (_m_iPointerId != eventData.pointerId)
		{
			return;
		}

		// The long-press flag is left set, so a click for this same release is still dropped.
		_m_bIsMove = false;
		_m_bIsPointerDown = false;
		_m_fLongPressTriggerTime = 0;

		if (_m_dOnPress != null)
		{
			_m_dOnPress(false, eventData);
		}

		if (_m_dOnPressUp != null)
		{
			_m_dOnPressUp();
		}

	}
	#endregion





}
