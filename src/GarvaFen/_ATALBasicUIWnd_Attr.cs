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
        /// A view with blank parts, in the window's layer, for a prefab that is not there.
        /// </summary>
        private T _createBlankView()
        {
            Debug.LogWarning("UI Wnd Asset: " + _monoAssetPath + " object: " + _monoObjName + " has no " + typeof(T).Name + ": blank view");
            GameObject go = new GameObject(_monoObjName, typeof(RectTransform));
            if (null != _AALMonoMain.instance)
            {
                go.transform.SetParent(_AALMonoMain.instance.getLayerTransform(wndLayer), false);
            }
            T view = go.AddComponent<T>();
            _fillBlankParts(view, go.transform, 3);
            return view;
        }

        /// <summary>
        /// A placeholder prefab's view (a prefab naming the view and the parts the code tells apart, as a
        /// window's tabs): the parts it leaves empty, its own and its behaviours', are blank parts; an engine
        /// control of it gets only the rects and graphics it holds (a toggle no group of its own).
        /// </summary>
        private void _fillPlaceholderView()
        {
            foreach (MonoBehaviour part in _m_monoWnd.GetComponentsInChildren<MonoBehaviour>(true))
            {
                _fillBlankParts(part, part.transform, part == _m_monoWnd ? 5 : 4, (part.GetType().Namespace ?? "").StartsWith("UnityEngine"));
            }
        }

        /// <summary>
        /// The parts a prefab would hold: each serialized field of the view left empty gets a blank child
        /// (an object, or one holding the component the field names; a game behaviour waits inactive, a list's
        /// container stands shown), an empty array or list, or a new [Serializable] game class; a blank game behaviour or class gets
        /// its parts the same way, _depth levels down, and so do the rows of a list a placeholder gives. An
        /// engine control gets the rects and graphics it holds (an InputField's text).
        /// </summary>
        private static void _fillBlankParts(object _view, Transform _root, int _depth, bool _engine = false)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            for (System.Type t = _view.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(flags))
                {
                    if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || f.IsNotSerialized || f.IsInitOnly)
                        continue;
                    // the rows a placeholder lists (of a [Serializable] class, as a ranking's top three) get their parts as a plain field's,
                    // and so does a plain class it holds (a panel's parts)
                    if ((f.GetValue(_view) as System.Collections.IList ?? new[] { f.GetValue(_view) }) is System.Collections.IList rows && _depth > 1)
                        foreach (object row in rows)
                            if (!(row is Object) && null != row && row.GetType().IsClass && row.GetType().IsDefined(typeof(System.SerializableAttribute), false))
                                _fillBlankParts(row, _root, _depth - 1);
                    if (null != f.GetValue(_view))
                        continue;
                    System.Type ft = f.FieldType;
                    bool game = null == ft.Namespace || !ft.Namespace.StartsWith("UnityEngine");
                    // an engine component of an abstract kind (a LayoutGroup) is blank as its first concrete kind
                    if (!game && ft.IsAbstract && typeof(Component).IsAssignableFrom(ft))
                        ft = System.Array.Find(ft.Assembly.GetTypes(), c => ft.IsAssignableFrom(c) && !c.IsAbstract) ?? ft;
                    object part = null;
                    if (_engine && !(typeof(Transform).IsAssignableFrom(ft) || typeof(UnityEngine.UI.Graphic).IsAssignableFrom(ft)))
                        continue;
                    if (ft == typeof(GameObject) || ft == typeof(Transform) || ft == typeof(RectTransform)
                        || (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract))
                    {
                        GameObject child = new GameObject(f.Name, typeof(RectTransform));
                        child.transform.SetParent(_root, false);
                        if (ft == typeof(GameObject))
                            part = child;
                        else if (ft == typeof(Transform) || ft == typeof(RectTransform))
                            part = child.transform;
                        else
                        {
                            bool behaviour = game && typeof(MonoBehaviour).IsAssignableFrom(ft);
                            // a list's container stands shown, as in a prefab: its code shows only the rows it adds
                            if (behaviour && !_isContainer(ft))
                                child.SetActive(false);
                            part = child.AddComponent(ft);
                            // a list's item template (copied for each item) gets the parts of a view
                            if (!_engine && behaviour && f.Name == "itemTemplate")
                                _fillBlankParts(part, child.transform, 3);
                            else if (!_engine && (!behaviour || _depth > 1))
                                _fillBlankParts(part, child.transform, _depth - 1, !behaviour);
                        }
                    }
                    else if (ft.IsArray && ft.GetArrayRank() == 1)
                        part = System.Array.CreateInstance(ft.GetElementType(), 0);
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                        part = System.Activator.CreateInstance(ft);
                    else if (game && _depth > 1 && ft.IsClass && ft.IsDefined(typeof(System.SerializableAttribute), false)
                        && !typeof(Object).IsAssignableFrom(ft) && null != ft.GetConstructor(System.Type.EmptyTypes))
                    {
                        part = System.Activator.CreateInstance(ft);
                        _fillBlankParts(part, _root, _depth - 1);
                    }
                    if (null != part)
                        f.SetValue(_view, part);
                }
            }
        }

        /// <summary> a container view (_TALUGUIMonoContainerWnd), whose rows addItemWnd shows </summary>
        private static bool _isContainer(System.Type _type)
        {
            for (System.Type t = _type; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(_TALUGUIMonoContainerWnd<>))
                    return true;
            return false;
        }
    }
}
