/*
 * Calls a referenced Lua function for four raycast-shaped delegate signatures and turns its return
 * values into C# results. Each public entry takes the environment lock, notes the stack top, and
 * lets _callRaycast push the error handler, the function and the boxed arguments and run a
 * protected call. It then reads the results just above the handler and resets the stack to its
 * starting height.
 */
using System;
using UnityEngine;

namespace XLua
{
    // The script targets of the four SLGReflectionMethodsCache callbacks: every argument is pushed
    // as is, and the script's results come back in order (for the 3D ray, the hit flag and then the hit).
    public partial class DelegateBridge
    {
        /// <summary>
        /// The caller must already hold luaEnvLock and must note errFunc = gettop + 1 before
        /// calling this. The callers read the results from errFunc + 1 upward, because they expect
        /// the handler to land at the old top + 1. This method leaves those results on the stack
        /// for the caller to read and clear.
        /// </summary>
        private void _callRaycast(int _nResults, params object[] _args)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            foreach (object arg in _args)
                translator.PushAny(L, arg);
            int ret = LuaDLL.Lua.lua_pcall(L, _args.Length, _nResults, errFunc);
            // errFunc - 1 is the caller's starting top, the same height that the success path
            // restores with settop.
            if (ret != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
        }

        public bool __Gen_Delegate_Imp291(Ray p0, out RaycastHit p1, float p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.lua_gettop(L) + 1;
                _callRaycast(2, p0, p2, p3);
                luaEnv.translator.Get(L, errFunc + 1, out bool hit);
                luaEnv.translator.Get(L, errFunc + 2, out p1);
                // Trace from a starting top of 3: the handler sits at 4, the hit flag at 5 and the
                // hit at 6, and settop(3) drops all three.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return hit;
            }
        }

        public RaycastHit[] __Gen_Delegate_Imp292(Ray p0, float p1, int p2)
        {
            return _raycastResult<RaycastHit[]>(p0, p1, p2);
        }

        public RaycastHit2D __Gen_Delegate_Imp293(Vector2 p0, Vector2 p1, float p2, int p3)
        {
            return _raycastResult<RaycastHit2D>(p0, p1, p2, p3);
        }

        public RaycastHit2D[] __Gen_Delegate_Imp294(Ray p0, float p1, int p2)
        {
            return _raycastResult<RaycastHit2D[]>(p0, p1, p2);
        }

        private T _raycastResult<T>(params object[] _args)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.lua_gettop(L) + 1;
                _callRaycast(1, _args);
                luaEnv.translator.Get(L, errFunc + 1, out T result);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return result;
            }
        }
    }
}
