using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The state of a loaded window: its view, whether it is shown, its layer, the load error and
    /// the outside-tap close state (SetSLGGraphicRaycaster).
    /// </summary>
    public abstract partial class _ATALBasicUIWnd<T>
    {
        /// <summary> the loaded view, null until loaded and after discard </summary>
        protected T _m_monoWnd;
        private bool _m_bIsShow;
        private EALUIWndLayer _m_eWndLayer;
        /// <summary> why the last load failed; empty when it worked </summary>
        private string _m_LoadError = string.Empty;
        /// <summary> set to 0 by every show </summary>
        protected int _m_InitLoad;

        /// <summary> taps reported so far by the raycasters for the current tap </summary>
        private int raycasterCount;
        /// <summary> no report of the current tap hit a protected object </summary>
        private bool wndHide = true;
        /// <summary> false: the window is kept open whatever is tapped </summary>
        protected bool raycasterEnable = true;
        private List<GameObject> raycasterObjList;
        private GameObject raycasterObjCloseList;

        /// <summary>
        /// A view with nothing on it, in the window's layer, for a prefab that is not there.
        /// </summary>
        private T _createBlankView()
        {
            Debug.LogWarning("UI Wnd Asset: " + _monoAssetPath + " object: " + _monoObjName + " has no " + typeof(T).Name + ": blank view");
            GameObject go = new GameObject(_monoObjName, typeof(RectTransform));
            if (null != _AALMonoMain.instance)
            {
                go.transform.SetParent(_AALMonoMain.instance.getLayerTransform(wndLayer), false);
            }
            return go.AddComponent<T>();
        }
    }
}
