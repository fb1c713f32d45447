using System;
using System.Collections.Generic;
using System.Reflection;

namespace SLGGame
{
    /// <summary>
    /// The registry of UI windows by name. Init collects every window class of the game (a class
    /// that implements IUIController and can be built without arguments) under its type name,
    /// which is the name SLGBasicUIWnd&lt;M, T&gt; looks it up by; a window is built on the first
    /// GetWnd and then kept. Lua windows register themselves through AddWnd.
    /// </summary>
    public static class SlgUIType
    {
        private static Dictionary<string, Type> _g_wndTypeDic = null;
        private static Dictionary<string, IUIController> _g_wndDic = new Dictionary<string, IUIController>();

        public static void Init()
        {
            _g_wndTypeDic = new Dictionary<string, Type>();
            Type[] types;
            try
            {
                types = typeof(SlgUIType).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = Array.FindAll(e.Types, t => t != null);
            }
            for (int i = 0; i < types.Length; i++)
            {
                Type t = types[i];
                if (!t.IsClass || t.IsAbstract || t.ContainsGenericParameters)
                    continue;
                if (!typeof(IUIController).IsAssignableFrom(t))
                    continue;
                if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                    continue;
                if (!_g_wndTypeDic.ContainsKey(t.Name))
                    _g_wndTypeDic.Add(t.Name, t);
            }
        }

        public static bool ContainWnd(string _name)
        {
            if (string.IsNullOrEmpty(_name))
                return false;
            if (_g_wndDic.ContainsKey(_name))
                return true;
            if (_g_wndTypeDic == null)
                Init();
            return _g_wndTypeDic.ContainsKey(_name);
        }

        /// <summary>
        /// The window of that name, built on first use; null for a name nobody registered.
        /// </summary>
        public static IUIController GetWnd(string _name)
        {
            if (string.IsNullOrEmpty(_name))
                return null;
            IUIController wnd;
            if (_g_wndDic.TryGetValue(_name, out wnd))
                return wnd;
            if (_g_wndTypeDic == null)
                Init();
            Type t;
            if (!_g_wndTypeDic.TryGetValue(_name, out t))
                return null;
            wnd = (IUIController)Activator.CreateInstance(t, true);
            // A window's constructor may already have registered it.
            if (!_g_wndDic.ContainsKey(_name))
                _g_wndDic.Add(_name, wnd);
            return _g_wndDic[_name];
        }

        public static void AddWnd(string _name, IUIController _wnd)
        {
            if (string.IsNullOrEmpty(_name) || _wnd == null)
                return;
            _g_wndDic[_name] = _wnd;
        }

        /// <summary>
        /// Discards every window built so far; the next GetWnd builds a fresh one.
        /// </summary>
        public static void Discard()
        {
            List<IUIController> wnds = new List<IUIController>(_g_wndDic.Values);
            for (int i = 0; i < wnds.Count; i++)
            {
                try
                {
                    wnds[i].discard();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogErrorFormat("discard wnd exception: {0}", e.Message);
                }
            }
            _g_wndDic.Clear();
        }
    }
}
