/*
 * A raycast filter component that makes pointer raycasts ignore the UI graphics on its object, and
 * can remove itself after a given number of seconds. Every method first checks its own static XLua
 * hook and, if one is registered, runs that instead of the C# body. SetDestroyCountTime stores a
 * lifetime that Update counts down each frame until the component destroys itself.
 */
using FixMath.NET;
using UnityEngine;
using Entitas;
using SLGGame;
using UnityEngine.EventSystems;
using UnityEngine.UI;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class IgnoreRaycast : MonoBehaviour, ICanvasRaycastFilter
    {
        private static XLua.DelegateBridge __Hotfix0_OnEnable;
        private static XLua.DelegateBridge __Hotfix0_OnDisable;
        private static XLua.DelegateBridge __Hotfix0_IsRaycastLocationValid;
        private static XLua.DelegateBridge __Hotfix0_SetDestroyCountTime;
        private static XLua.DelegateBridge __Hotfix0_Update;
        public void OnEnable()
        {
            var gen_to_be_invoked = __Hotfix0_OnEnable;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp6(this);
            }
            else
            {
            {
			// Without a hook, enabling and disabling have no effect.
			return;
			}
            }
        }
        public void OnDisable()
        {
            var gen_to_be_invoked = __Hotfix0_OnDisable;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp6(this);
            }
            else
            {
            {
		
		return;
	}
            }
        }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            var gen_to_be_invoked = __Hotfix0_IsRaycastLocationValid;
            bool gen_ret = default(bool);
            if (gen_to_be_invoked != null)
            {
                gen_ret=gen_to_be_invoked.__Gen_Delegate_Imp1714(this, sp, eventCamera);
                return gen_ret;
            }
            else
            {
            {
			// Returning false tells the canvas raycaster that this point is not a valid hit, so
			// clicks pass through these graphics while the component is present and no hook
			// overrides it.
			return false;
			}
            }
        }
        public void SetDestroyCountTime(float _lifeTime)
        {
            var gen_to_be_invoked = __Hotfix0_SetDestroyCountTime;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp381(this, _lifeTime);
            }
            else
            {
            {
		LifeTime = _lifeTime;
	}
            }
        }
        private void Update()
        {
            var gen_to_be_invoked = __Hotfix0_Update;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp6(this);
            }
            else
            {
            {
		// A lifetime at or below 0.00001 means no countdown is running, so Update does nothing;
		// this also covers zero and negative values.
		if (LifeTime < 0.00001f)
		{
		    return;
		}

		LifeTime -= Time.deltaTime;

		// Example: LifeTime 0.05 with deltaTime 0.02 becomes 0.03, 0.01, then -0.01 on the third
		// frame, which removes this component; Destroy(this) removes only the component, not its
		// GameObject.
		if (LifeTime < 0.00001f)
		{
		    Destroy(this);
		}
	}
            }
        }
    }
}
