/*
 * Registers EWCGCommandType with a Lua state and gives Lua a converter for it. The instance side
 * gets zero methods and accessors, and the class side gets just __CastFrom. That function maps a
 * Lua number at argument 1 to the enum and pushes it as its one result; strings and all other
 * types raise Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes EWCGCommandType to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class EWCGCommandTypeWrap
    {
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public EWCGCommandTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every count is 0 and every callback null because the type has no instance methods,
            // getters or setters to expose.
            Utils.BeginObjectRegister(typeof(EWCGCommandType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGCommandType), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(EWCGCommandType), L, null, 1, 0, 0);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(EWCGCommandType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Only argument 1 is examined; further arguments are ignored.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGCommandType(L, (EWCGCommandType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                return LuaAPI.luaL_error(L, "invalid string for EWCGCommandType!");
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for EWCGCommandType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
}
