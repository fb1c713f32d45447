/*
 * Turns world-map touch and mouse input into camera pans, pinch zooms and map clicks, sending them
 * to the world map or the mini map depending on which is shown. OnPress keeps the press counts
 * that the other handlers read through GetRealPressCount, and it tracks whether the current
 * gesture can still end as a click. Drags pan the camera and raise the frame rate through
 * RefreshFrame, and a release restores the rate. Update runs each frame to drive the task-bar
 * effect timer and the two-press zoom. Press and drag handling is skipped while the tutorial runs.
 */
using UnityEngine;
namespace SLGGame
{	public class WorldMapInputListener : _AWCGInput
{
    /// <summary>
    /// Pressed-button count, rebuilt on each OnPress from the pressStarted flags of the two touch
    /// slots and used while the mini map is hidden.
    /// </summary>
    private int pressCount;
    /// <summary>
    /// Running count of press and release events, clamped to 0..2 and used instead of pressCount
    /// while the mini map is shown.
    /// </summary>
    private int uiPressCount;
    /// <summary>
    /// Set by the first continued-press callback and cleared when that press is released.
    /// </summary>
    private bool _m_bIsLongPressTrigger = false;
    private MouseOrTouch touchBegin;
    /// <summary>
    /// True while the current gesture can still end as a click; a drag start or a second press
    /// clears it.
    /// </summary>
    private bool _isClick;
    /// <summary>
    /// Set while two presses are held at once; it blocks drags and the release click until every
    /// press is lifted, and then OnPress clears it.
    /// </summary>
    private bool doubleClick;
    /// <summary>
    /// Whether the mini map was shown when the single press began, so a release after the mini map
    /// opens or closes is not sent to the world map.
    /// </summary>
    private bool isMiniMap;
    private int oldFrame;
    private bool frameRaised;
    private bool showTip;
    public WorldMapInputListener()
	{
	}

    public override void Update()
	{
        // passTime grows by the frame's seconds and is not reset here; once it is above 4 with no
        // press held, the task bar effect is switched on.
        SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.passTime += Time.deltaTime;
        if (!WCGCameraController.instance.MainCameraEnable && !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.ShowMainTaskBarSfx(false);
            return;
        }
        if (this.pressCount > 0)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.ShowMainTaskBarSfx(false);
        }
        else if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.passTime > 4)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.ShowMainTaskBarSfx(true);
        }
        // Two presses held at once pinch-zoom the world camera, or the mini map when it is shown,
        // on every frame; the world menu is closed during the zoom.
        if (this.GetRealPressCount() == 2)
        {
            bool isInTutorial = Singleton<WCGGame>.instance.isInTutorial;
            if (!isInTutorial)
            {
                MouseOrTouch touch = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
                MouseOrTouch touch2 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.ASSIST_BTN);
                bool isMiniMapHidden = !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow;
                if (isMiniMapHidden)
                {
                    bool mainCameraEnable = WCGCameraController.instance.MainCameraEnable;
                    if (!mainCameraEnable)
                    {
                        return;
                    }
                    Singleton<WorldMapCameraControl>.instance.ScaleCamera(touch, touch2);
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
                    Singleton<WorldMapMgr>.instance.RefreshPointAndFouceTip(true);
                }
                else
                {
                    Singleton<WorldMapCameraControl>.instance.ScaleMiniMap(touch, touch2);
                }
            }
        }
    }

    /// <summary>
    /// Call with true before false: the rate is saved only when not already raised, and the false
    /// branch restores it only once after a raise.
    /// </summary>
    private void RefreshFrame(bool _isMove)
	{
        if (_isMove)
        {
            if (!frameRaised)
            {
                oldFrame = Application.targetFrameRate;
                frameRaised = true;
            }
            // Example: with a target of 30, a drag start saves 30 and sets 60; a later true call
            // keeps the saved 30, and the next false call puts 30 back.
            Application.targetFrameRate = 60;
        }
        else if (frameRaised)
        {
            Application.targetFrameRate = oldFrame;
            frameRaised = false;
        }
    }

    public override void OnPress(GameObject _go,bool _press)
    {
        bool isInTutorial = Singleton<WCGGame>.instance.isInTutorial;
        if (!isInTutorial)
        {
            bool isMapInactive = !WCGCameraController.instance.MainCameraEnable && !MiniWorldMapMgr.instance.IsEnter;
            if (!isMapInactive)
            {
                // A release lowers the count and a press raises it; the clamp keeps an unmatched
                // release from going below zero and extra presses from going above two.
                this.uiPressCount = !_press ? ( this.uiPressCount - 1 ) : ( this.uiPressCount + 1 );
                this.uiPressCount = Mathf.Clamp(this.uiPressCount, 0, 2);
                // pressCount is recomputed from scratch rather than adjusted, so it reflects the
                // two touch slots as they stand after this event.
                this.pressCount = 0;
                MouseOrTouch touch = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
                MouseOrTouch touch2 = Singleton<WCGInputListener>.instance.GetTouch(GarvaFen.EALGUIOpButtonType.ASSIST_BTN);
                bool isOpBtnPressed = touch.pressStarted;
                if (isOpBtnPressed)
                {
                    this.pressCount++;
                }
                bool isAssistBtnPressed = touch2.pressStarted;
                if (isAssistBtnPressed)
                {
                    this.pressCount++;
                }
                int realPressCount = this.GetRealPressCount();
                if (_press)
                {
                    Singleton<WorldMapCameraControl>.instance.addDragOpSerialize();
                }
                else
                {
                    this._m_bIsLongPressTrigger = false;
                }
                // Example: finger A down gives 1 and arms a click; finger B down gives 2, which
                // clears _isClick and sets doubleClick; A up gives 1 and re-arms _isClick, but B
                // up gives 0 with doubleClick still set, so no click is sent.
                if (realPressCount == 1)
                {
                    this._isClick = true;
                    this.touchBegin = (!touch.pressStarted ? touch2 : touch);
                    this.isMiniMap = SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow;
                    bool isOffMiniMap = !this.isMiniMap;
                    if (isOffMiniMap)
                    {
                        Singleton<WorldMapMgr>.instance.isMoving = true;
                    }
                }
                else if (realPressCount == 0)
                {
                    bool isSingleClick = this._isClick && !this.doubleClick;
                    if (isSingleClick)
                    {
                        Vector2 pos = this.touchBegin.pos;
                        bool isWorldMapClick = !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow && !this.isMiniMap;
                        if (isWorldMapClick)
                        {
                            Singleton<WorldMapCameraControl>.instance.RecordBegin(pos, !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow);
                            Singleton<WorldMapMgr>.instance.OnClick();
                        }
                        else if (MiniWorldMapMgr.instance.IsEnter)
                        {
                            Singleton<WorldMapCameraControl>.instance.RecordBegin(pos, !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow);
                            MiniWorldMapMgr.instance.OnClick();
                        }
                    }
                    // Resetting here ends any two-press gesture so the next single press can click
                    // or drag; restoring the frame rate also covers releases that never reached
                    // OnDragEnd.
                    this.doubleClick = false;
                    Singleton<WorldMapMgr>.instance.isMoving = false;
                    this.RefreshFrame(false);
                }
                else if (realPressCount == 2)
                {
                    this._isClick = false;
                    this.doubleClick = true;
                }
            }
        }
    }

    private int GetRealPressCount()
	{
        // The event-counted uiPressCount is used while the mini map is shown; otherwise the count
        // comes from the touch slots.
        return (!SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow) ? this.pressCount : this.uiPressCount;
    }

    public override void OnDragStart(GameObject _go,MouseOrTouch _touchInfo)
	{
        bool isInTutorial = Singleton<WCGGame>.instance.isInTutorial;
        if (!isInTutorial)
        {
            // A drag during a two-press gesture is ignored; otherwise the drag cancels the pending
            // click and records the start point that OnDrag then moves the camera from.
            bool isDoubleClick = this.doubleClick;
            if (!isDoubleClick)
            {
                this._isClick = false;
                this.RefreshFrame(true);
                Singleton<WorldMapCameraControl>.instance.RecordBegin(_touchInfo.pos, !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow);
                Singleton<WorldMapMgr>.instance.StopShowMarching();
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
            }
        }
    }

    public override void OnDragOver(GameObject _overGo,GameObject _dragGo)
	{
    }

    public override void OnDragOut(GameObject _outGo,GameObject _dragGo)
	{
    }

    public override void OnDrag(GameObject _go,Vector2 _delta,MouseOrTouch _touchInfo)
	{
        bool isInTutorial = Singleton<WCGGame>.instance.isInTutorial;
        if (!isInTutorial)
        {
            bool isDoubleClick = this.doubleClick;
            if (!isDoubleClick)
            {
                bool isMultiTouch = this.GetRealPressCount() >= 2;
                if (!isMultiTouch)
                {
                    Singleton<WorldMapCameraControl>.instance.ChangeMousePos(_touchInfo.pos);
                }
            }
        }
    }

    public override void OnDragEnd(GameObject _go)
	{
        bool isInTutorial = Singleton<WCGGame>.instance.isInTutorial;
        if (!isInTutorial)
        {
            bool isMultiTouch = this.GetRealPressCount() >= 2;
            if (!isMultiTouch)
            {
                bool isDoubleClick = this.doubleClick;
                if (!isDoubleClick)
                {
                    // The camera's drag end runs only for the world map, but the frame rate is
                    // restored either way.
                    bool isMiniMapHidden = !SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow;
                    if (isMiniMapHidden)
                    {
                        Singleton<WorldMapCameraControl>.instance.onDragEnd();
                    }
                    this.RefreshFrame(false);
                }
            }
        }
    }

    public override void OnDrop(GameObject _dropGo,GameObject _dragGo)
	{
    }

    public override void OnClick(GameObject _go)
	{
        bool isMultiTouch = this.GetRealPressCount() >= 2;
        if (!isMultiTouch)
        {
        }
    }

    public override void OnDoubleClick(GameObject _go)
	{
    }

    public override void OnContinuePress(GameObject _go,float _time)
	{
        // Only the first callback of a held press changes state; later callbacks find the flag
        // already set.
        bool isLongPressUntriggered = !this._m_bIsLongPressTrigger;
        if (isLongPressUntriggered)
        {
            this._m_bIsLongPressTrigger = true;
        }
    }

    public override void OnHold(GameObject _go)
	{
        bool isMultiTouch = this.GetRealPressCount() >= 2;
        if (!isMultiTouch)
        {
        }
    }
	}
}
