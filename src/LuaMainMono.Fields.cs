using System;
using SLGGame.Lua;
using UnityEngine;
using XLua;

/// <summary>
/// The state half of LuaMainMono: the one registered instance, the Lua environment with its
/// script loader, the pending init callback, and the time of the last environment Tick.
/// </summary>
public partial class LuaMainMono
{
    private static LuaMainMono _m_Instance;

    private LuaEnv _m_LuaEnv;

    private SlgLuaLoader _m_luaLoader;

    /// <summary> run once when the scripts have loaded (or failed to) </summary>
    private Action _m_callBack;

    /// <summary> Time.time of the last LuaEnv.Tick </summary>
    private float lastGCTime;
}
