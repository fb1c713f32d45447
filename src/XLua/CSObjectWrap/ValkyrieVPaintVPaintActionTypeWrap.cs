/*
 * Lets Lua convert a value into Valkyrie.VPaint.VPaintActionType. __CastFrom is the only class
 * entry, so no named values are registered. __Register sets up an empty instance side and then the
 * class side. __CastFrom accepts only an integer, pushes it as the enum through a typed push, and
 * raises a Lua error for strings and all other types.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes Valkyrie.VPaint.VPaintActionType to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class ValkyrieVPaintVPaintActionTypeWrap
    {
        /// <summary>
        /// Kept after the first registration, so one delegate is shared and stays referenced while
        /// native code may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public ValkyrieVPaintVPaintActionTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Valkyrie.VPaint.VPaintActionType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Valkyrie.VPaint.VPaintActionType), L, translator, null, null, null, null, null);
            // The 1 matches the single __CastFrom entry.
            Utils.BeginClassRegister(typeof(Valkyrie.VPaint.VPaintActionType), L, null, 1, 0, 0);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(Valkyrie.VPaint.VPaintActionType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without a range check, so values with no named member pass
                // through.
                translator.PushValkyrieVPaintVPaintActionType(L, (Valkyrie.VPaint.VPaintActionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Since no names are compared, every string is rejected.
                return LuaAPI.luaL_error(L, "invalid string for Valkyrie.VPaint.VPaintActionType!");
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for Valkyrie.VPaint.VPaintActionType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
    }
}
