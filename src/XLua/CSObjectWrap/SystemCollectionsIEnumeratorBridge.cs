/*
 * Wraps a Lua table, held by registry reference, as a C# IEnumerator, so C# code can drive
 * iteration that is written in script. Each member takes the environment lock, works on the one
 * shared Lua state, and must leave the stack at the height it found. MoveNext and Reset look up a
 * function on the table and call it through a protected call with the environment's error handler.
 * Current only reads a field. A Lua error in any member becomes a C# exception.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lets a script table stand in where C# expects System.Collections.IEnumerator (a coroutine
    /// started from Lua). MoveNext and Reset call the table's functions of those names with the
    /// table as self; Current reads the table's field of that name.
    /// </summary>
    public class SystemCollectionsIEnumeratorBridge : LuaBase, System.Collections.IEnumerator
    {
        public SystemCollectionsIEnumeratorBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new SystemCollectionsIEnumeratorBridge(reference, luaenv);
        }

        public bool MoveNext()
        {
            // Serializes use of the single Lua state that every bridge in this environment shares.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var oldTop = LuaAPI.lua_gettop(L);
                // Pushes the error handler and keeps its stack index. For example, with oldTop 3,
                // errFunc is 4, the table lands at 5, and the looked-up value replaces the key at
                // 6.
                var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "MoveNext");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function MoveNext");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                // Copies the table above the function and then removes the original below it,
                // leaving the function and then the table, so the table is passed as self.
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                // The single result sits just above the handler. Lua truthiness applies, so any
                // value other than nil or false, including 0, counts as true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                // Drops the result and the handler, so the stack returns to oldTop.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public void Reset()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var oldTop = LuaAPI.lua_gettop(L);
                var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "Reset");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function Reset");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                // No results are requested, so after the call only the handler remains above
                // oldTop.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public object Current
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    var translator = luaEnv.translator;
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "Current");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // Reads the field directly without a call, so no error handler is pushed, and
                    // the value is converted as a plain object.
                    object __gen_ret = translator.GetObject(L, -1, typeof(object));
                    // Pops the value and the table, restoring oldTop.
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
        }
    }
}
