using Spine.Unity;
using SLGGame;
using UnityEngine;

/// <summary>
/// The serialized half of LoginMono: the boot scene's objects it activates in order, and the
/// login background's spine actors and effect that it freezes until the login stage is entered.
/// </summary>
public partial class LoginMono
{
    public GameObject canvas_bk_noop;
    public GameObject canvas_bk;
    public GameObject normal_ui;
    public GameObject top_ui_noop;
    public GameObject top_ui;
    /// <summary> holds the LuaMainMono </summary>
    public GameObject luaMain;
    /// <summary> holds the WCGMainCameraMono, activated last </summary>
    public GameObject mainCamera;

    public SkeletonGraphic actor1;
    public SkeletonGraphic actor2;
    public SkeletonGraphic actor3;
    public SkeletonGraphic actor4;
    public SkeletonGraphic actor5;
    public SkeletonGraphic actor6;
    public WCGSfxMono sfx;
}
