using System;
using XLua;

namespace SLGGame.Lua
{
    // The field half of the partial class: the script the window runs, the objects handed to it,
    // its own environment table and the script's cached callbacks.
    public partial class LuaBasicUIMono
    {
        public string luaFilePath;
        public Injection[] injections = new Injection[0];

        private LuaEnv luaEnv;
        private LuaTable scriptEnv;
        private Action luaStart;
        private Action luaUpdate;
        private Action luaOnDestroy;
        private bool _m_LuaDisposed = true;
    }
}
