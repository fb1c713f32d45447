// The window's own fields that its methods use (the other half of LuaBasicWnd): its name and
// script, and its Lua table with the functions read from it.
using System;
using XLua;

namespace SLGGame.Lua
{
    public partial class LuaBasicWnd
    {
        /// <summary> the window's name in SlgUIType </summary>
        private string _m_name;

        /// <summary> the hash of _m_name </summary>
        private int _m_nameId;

        /// <summary> the script, as the Lua loader names it; the loader may rewrite it </summary>
        private string _m_LuaFilePath;

        /// <summary> set by LuaInit, cleared by LuaTeardown </summary>
        private bool _m_inited;

        /// <summary> the window's table; its __index falls back to the globals </summary>
        private LuaTable _m_scriptEnv;

        /// <summary> the script's monoAssetPath and monoObjName functions </summary>
        private Func<string> luaMonoAssetPath;

        private Func<string> luaMonoObjName;
    }
}
