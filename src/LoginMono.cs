/*
 * Sets up the login scene on Start. It first freezes each assigned Spine actor and pauses the
 * sound effect, then switches on the scene's root objects one by one. FreezeSpineActor is the
 * public way to change the freeze later, and passing false restarts the sound effect.
 */
using UnityEngine;

public partial class LoginMono : MonoBehaviour
{
    private void Awake()
    {

    }

    private void Start()
    {
        // Freezing runs before Init, so the actors are already frozen when activation triggers the
        // Awake and OnEnable of newly activated objects.
        FreezeSpineActor(true);
        Init();
    }

    private void Init()
    {
        // Order matters here: an object that becomes active runs its Awake and OnEnable inside
        // SetActive, so the canvases and UI roots come up before luaMain and the camera.
        ActiveInHierarchy(canvas_bk_noop);
        ActiveInHierarchy(canvas_bk);
        ActiveInHierarchy(normal_ui);
        ActiveInHierarchy(top_ui_noop);
        ActiveInHierarchy(top_ui);
        ActiveInHierarchy(luaMain);
        ActiveInHierarchy(mainCamera);
    }

    private void ActiveInHierarchy(GameObject _target)
    {
        // Null slots are skipped. If the object's parent is inactive, it still fails
        // activeInHierarchy after SetActive(true), because this only sets the object's own flag.
        if (_target != null && !_target.activeInHierarchy)
        {
            _target.SetActive(true);
        }
    }

    private void _freezeSpineActor(bool _freeze)
    {
        if (actor1 != null)
        {
            actor1.freeze = _freeze;
        }
        if (actor2 != null)
        {
            actor2.freeze = _freeze;
        }
        if (actor3 != null)
        {
            actor3.freeze = _freeze;
        }
        if (actor4 != null)
        {
            actor4.freeze = _freeze;
        }
        if (actor5 != null)
        {
            actor5.freeze = _freeze;
        }
        if (actor6 != null)
        {
            actor6.freeze = _freeze;
        }
        if (sfx != null)
        {
            if(_freeze)
            {
                sfx.Pause();
            }
            else
            {
                sfx.ReStart();
            }            
        }
    }

    public void FreezeSpineActor(bool _freeze)
    {
        _freezeSpineActor(_freeze);
    }
}
