/*
 * Publishes the seven LuaThreadStatus values to Lua as constants on a class table, plus a
 * __CastFrom function that converts a number or a member name back into the enum. __Register does
 * an empty object registration (no instance methods, getters or setters) and then fills the class
 * table. __CastFrom looks only at the first Lua argument and pushes exactly one value or raises an
 * error. The static castFromFunction is built once and shared by every Lua state that registers
 * this type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes XLua.LuaThreadStatus to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class XLuaLuaThreadStatusWrap
    {
        /// <summary>
        /// The field is static and lazily set, so every registration hands native Lua the same
        /// delegate instance, and the field keeps that instance from being collected.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public XLuaLuaThreadStatusWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(XLua.LuaThreadStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(XLua.LuaThreadStatus), L, translator, null, null, null, null, null);
            // The 8 matches the seven RegisterObject calls plus the __CastFrom function. Adding a
            // status value means raising it by one.
            Utils.BeginClassRegister(typeof(XLua.LuaThreadStatus), L, null, 8, 0, 0);
            // All of these calls use index -4 into the stack that BeginClassRegister set up, so no
            // extra push may be inserted between them.
            Utils.RegisterObject(L, translator, -4, "LUA_RESUME_ERROR", XLua.LuaThreadStatus.LUA_RESUME_ERROR);
            Utils.RegisterObject(L, translator, -4, "LUA_OK", XLua.LuaThreadStatus.LUA_OK);
            Utils.RegisterObject(L, translator, -4, "LUA_YIELD", XLua.LuaThreadStatus.LUA_YIELD);
            Utils.RegisterObject(L, translator, -4, "LUA_ERRRUN", XLua.LuaThreadStatus.LUA_ERRRUN);
            Utils.RegisterObject(L, translator, -4, "LUA_ERRSYNTAX", XLua.LuaThreadStatus.LUA_ERRSYNTAX);
            Utils.RegisterObject(L, translator, -4, "LUA_ERRMEM", XLua.LuaThreadStatus.LUA_ERRMEM);
            Utils.RegisterObject(L, translator, -4, "LUA_ERRERR", XLua.LuaThreadStatus.LUA_ERRERR);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(XLua.LuaThreadStatus), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Lua numbers and strings are the only accepted argument types. Anything else,
            // including nil or a missing argument, goes to the final error branch.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A numeric status is cast without validation. For example, a Lua 99 yields
                // (LuaThreadStatus)99 even though no member has that value.
                translator.PushXLuaLuaThreadStatus(L, (XLua.LuaThreadStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each member name is tested in declaration order until one matches.
                if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_RESUME_ERROR"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_RESUME_ERROR);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_OK"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_OK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_YIELD"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_YIELD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_ERRRUN"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_ERRRUN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_ERRSYNTAX"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_ERRSYNTAX);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_ERRMEM"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_ERRMEM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LUA_ERRERR"))
                {
                    translator.PushXLuaLuaThreadStatus(L, XLua.LuaThreadStatus.LUA_ERRERR);
                }
                else
                {
                    // An unknown string raises a Lua error instead of returning a default status.
                    return LuaAPI.luaL_error(L, "invalid string for XLua.LuaThreadStatus!");
                }
            }
            else
            {
               // The message concatenates the LuaTypes value, so the reported type is that enum's
               // name.
               return LuaAPI.luaL_error(L, "invalid lua type for XLua.LuaThreadStatus! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, the converted status, is returned to Lua.
            return 1;
        }
    }
}
