// The behaviour's own fields that its methods and its Lua wrapper use (the other half of
// LuaBasicUIMono): the script file and the values set on the object, and the window's Lua table
// with the functions read from it.
using System;
using XLua;

namespace SLGGame.Lua
{
    public partial class LuaBasicUIMono
    {
        /// <summary> the script that Awake loads, as the Lua loader names it </summary>
        public string luaFilePath;

        /// <summary> values set into the script table under their names before the script runs </summary>
        public Injection[] injections;

        private LuaEnv luaEnv;

        /// <summary> this behaviour's table; its __index falls back to the globals </summary>
        private LuaTable scriptEnv;

        private Action luaStart;

        private Action luaUpdate;

        private Action luaOnDestroy;

        /// <summary> set once LuaQuit has run, so the teardown runs once </summary>
        private bool _m_LuaDisposed;
    }
}
