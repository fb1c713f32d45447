/*
 * A UI window whose behaviour comes from a Lua script. GetWnd keeps one window per name in
 * SlgUIType. The first showWnd loads the script into a private table that falls back to Lua
 * globals, binds its optional hook functions and runs its Awake. Each base life-cycle override
 * calls the base first and then its Lua hook, and discard ends with a teardown that releases the
 * table. Windows subscribe to LuaMainMono.OnLuaQuit so they are discarded before the shared
 * environment is torn down.
 */
using UnityEngine;
using System;
using XLua;
using System.Runtime.Remoting.Messaging;
using GarvaFen;
using SLGGame.Lua;

namespace SLGGame.Lua
{
    [LuaCallCSharp]
    public partial class LuaBasicWnd : SLGBasicUIWnd<LuaBasicWnd, LuaBasicUIMono>
    {
        public LuaBasicWnd()
            : base(EALUIWndLayer.NORMAL)
        {

        }
        private LuaBasicWnd(string _name, string _luaWndFile, EALUIWndLayer _layer) :
            base(_layer)
        {
            _m_LuaFilePath = _luaWndFile;
            _m_name = _name;

            // The hash of the name is served as UINameId.
            _m_nameId = _m_name.GetHashCode();
            // Registering here is what lets GetWnd return this same window for later requests with
            // the name.
            SlgUIType.AddWnd(_m_name, this);
            if (LuaMainMono.IsValid())
            {
                // Only subscribes when the host already exists at construction time.
                LuaMainMono.Instance.OnLuaQuit += OnLuaQuit;
            }
        }

        public static LuaBasicWnd GetWnd(string _name, string _luaFile, EALUIWndLayer _layer)
        {
            // Only the first call for a name uses _luaFile and _layer. Later calls return the
            // registered window, or null if that controller is not a LuaBasicWnd.
            if (SlgUIType.ContainWnd(_name) == false)
            {
                return new LuaBasicWnd(_name, _luaFile, _layer);
            }
            else
            {
                IUIController ret = SlgUIType.GetWnd(_name);
                return ret as LuaBasicWnd;
            }
        }
        public LuaTable LuaUIController
        {
            get
            {
                // Null until the first showWnd and again after teardown.
                return _m_scriptEnv;
            }
        }

        public LuaTable LuaUIView
        {
            get
            {
                if (wnd == null)
                {
                    return null;
                }
                return wnd.LuaUIView;
            }
        }

        #region LUA Life Cycle
        void LuaInit()
        {
            try
            {
                // Stops repeated showWnd calls from reloading and re-running the script.
                if (_m_inited)
                {
                    return;
                }

                LuaEnv _env = LuaMainMono.Instance.LuaEnv;
                if (_env == null)
                {
                    return;
                }
                _m_scriptEnv = _env.NewTable();
                LuaTable meta = _env.NewTable();
                // Reads in the script fall back to globals, while its top-level definitions such
                // as Awake and the hooks land in _m_scriptEnv, so each window keeps its own
                // copies.
                meta.Set("__index", _env.Global);
                _m_scriptEnv.SetMetaTable(meta);
                meta.Dispose();
                // Gives the script access to this C# window as self.
                _m_scriptEnv.Set("self", this);
                byte[] luaFile = LuaMainMono.Instance.LoadLua(ref _m_LuaFilePath);
                _env.DoString(luaFile, "LuaWnd", _m_scriptEnv);

                // Any function the script does not define comes back null, which is why every hook
                // is checked before it is called.
                Action LuaAwake = _m_scriptEnv.Get<Action>("Awake");
                _m_scriptEnv.Get("monoAssetPath", out luaMonoAssetPath);
                _m_scriptEnv.Get("monoObjName", out luaMonoObjName);
                _m_scriptEnv.Get("onDiscard", out lua_onDiscard);
                _m_scriptEnv.Get("onHideWnd", out lua_onHideWnd);
                _m_scriptEnv.Get("onReset", out lua_onReset);
                _m_scriptEnv.Get("onShowWnd", out lua_onShowWnd);
                _m_scriptEnv.Get("onWndInitDone", out lua_onWndInitDone);

                _m_scriptEnv.Get("onAfterOpen", out lua_onAfterOpen);

                if (LuaAwake != null)
                {
                    LuaAwake();
                }
            }
            finally
            {
                // Set in finally, so the flag becomes true even when the environment was missing
                // or the script threw. Later showWnd calls will not retry until LuaTeardown clears
                // it.
                _m_inited = true;
            }

        }

        void LuaTeardown()
        {
            if (_m_inited == false)
            {
                return;
            }

            try
            {
                // The view side is asked to quit first, while the script table still exists.
                if (wnd != null)
                {
                    wnd.LuaQuit();
                }
                // Delegates into Lua are dropped before the table is disposed, so no Lua function
                // is held afterwards.
                luaMonoAssetPath = null;
                luaMonoObjName = null;
                lua_onDiscard = null;
                lua_onHideWnd = null;
                lua_onReset = null;
                lua_onShowWnd = null;
                lua_onWndInitDone = null;
                lua_onAfterOpen = null;

                if (_m_scriptEnv != null)
                {
                    _m_scriptEnv.Dispose();
                }
                _m_scriptEnv = null;
            }
            finally
            {
                _m_inited = false;
            }
        }

        void OnLuaQuit()
        {
            // Discarding here runs the script's onDiscard and releases its table before
            // LuaMainMono runs Teardown and disposes the environment.
            discard();
        }

        public Action lua_onDiscard;
        public Action lua_onHideWnd;
        public Action lua_onReset;
        public Action lua_onShowWnd;
        public Action lua_onWndInitDone;
        public Action lua_onAfterOpen;

        protected override void _onDiscard()
        {
            base._onDiscard();
            // The hook must run before LuaTeardown, which nulls it.
            if (lua_onDiscard != null)
            {
                lua_onDiscard();
            }
            LuaTeardown();
        }

        protected override void _onHideWnd()
        {
            base._onHideWnd();
            if (lua_onHideWnd != null)
            {
                lua_onHideWnd();
            }
        }

        protected override void _onReset()
        {
            base._onReset();
            if (lua_onReset != null)
            {
                lua_onReset();
            }
        }

        protected override void _onShowWnd()
        {
            base._onShowWnd();
            if (lua_onShowWnd != null)
            {
                lua_onShowWnd();
            }
        }

        protected override void _onWndInitDone()
        {
            base._onWndInitDone();
            if (lua_onWndInitDone != null)
            {
                lua_onWndInitDone();
            }
        }

        protected override void _onAfterOpen()
        {
            base._onAfterOpen();
            if (lua_onAfterOpen != null)
            {
                lua_onAfterOpen();
            }
        }

        public override void showWnd(Action _delegate = null)
        {
            // LuaInit comes first so the hooks and the mono path getters are already bound when
            // base.showWnd runs.
            LuaInit();
            base.showWnd(_delegate);
        }

        protected override void _discard()
        {
            base._discard();
        }

        #endregion

        #region LUA Mono function
        protected override string _monoAssetPath
        {
            get
            {
                // Without a monoAssetPath function in the script the path is an empty string;
                // _monoObjName behaves the same way.
                if (luaMonoAssetPath != null)
                {
                    return luaMonoAssetPath();
                }
                return string.Empty;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                if (luaMonoObjName != null)
                {
                    return luaMonoObjName();
                }
                return string.Empty;
            }
        }
        #endregion

        public override string UIName
        {
            get
            {
                return _m_name;
            }
        }

        public override int UINameId
        {
            get
            {
                return _m_nameId;
            }
        }
        ~LuaBasicWnd()
        {

            // Unsubscribes only if the host still exists.
            if (LuaMainMono.IsValid())
            {
                LuaMainMono.Instance.OnLuaQuit -= OnLuaQuit;
            }

        }
        // 为LUA 添加快捷事件
        public void CombineBtnClick(GameObject _go,string _luaFunc) {
            if (LuaMainMono.Instance.LuaEnv == null) {
                return;
            }
            if (_go == null) {
                return;
            }
            LuaEnv luaEnv = LuaMainMono.Instance.LuaEnv;
            Action<GameObject> lua_btnClick;
            // The handler is looked up by name in this window's script table, so the window must
            // have been shown first; an unknown name returns silently.
            _m_scriptEnv.Get(_luaFunc, out lua_btnClick);
            if (lua_btnClick == null) {
                return;
            }
            ALUGUICommon.combineBtnClick(_go,lua_btnClick);
            Debug.LogFormat("CombineBtnClick :{0} {1}",_go.name,_luaFunc);
        }
        public void RemoveBtnClick(GameObject _go, string _luaFunc)
        {
            if (LuaMainMono.Instance.LuaEnv == null)
            {
                return;
            }
            if (_go == null)
            {
                return;
            }
            LuaEnv luaEnv = LuaMainMono.Instance.LuaEnv;
            Action<GameObject> lua_btnClick;
            _m_scriptEnv.Get(_luaFunc, out lua_btnClick);
            if (lua_btnClick == null)
            {
                return;
            }
            ALUGUICommon.removeBtnClick(_go, lua_btnClick);
            Debug.LogFormat("removeBtnClick :{0} {1}", _go.name, _luaFunc);
        }
    }
}
