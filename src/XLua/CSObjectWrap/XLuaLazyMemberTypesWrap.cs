/*
 * Registers the six LazyMemberTypes values as named constants on a Lua class table, and adds
 * __CastFrom, which turns a Lua number or member-name string back into the enum. __Register first
 * runs the object-registration pair with zero instance members. It then fills the class table
 * between BeginClassRegister and EndClassRegister. The only shared state is the static
 * castFromFunction delegate, which is created on the first registration and reused for every later
 * Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Exposes XLua.LazyMemberTypes to Lua as named values plus a __CastFrom converter.
    /// There are no instance members.
    /// </summary>
    public class XLuaLazyMemberTypesWrap
    {
        /// <summary>
        /// The delegate is kept in a static field so it stays reachable for as long as a Lua state
        /// may call it through native code.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public XLuaLazyMemberTypesWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(XLua.LazyMemberTypes), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(XLua.LazyMemberTypes), L, translator, null, null, null, null, null);
            // The 7 equals the six RegisterObject calls plus the one RegisterFunc below, so keep
            // it in step when adding a value. Every call until EndClassRegister passes the same -4
            // stack index, so nothing may push or pop in between.
            Utils.BeginClassRegister(typeof(XLua.LazyMemberTypes), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Method", XLua.LazyMemberTypes.Method);
            Utils.RegisterObject(L, translator, -4, "FieldGet", XLua.LazyMemberTypes.FieldGet);
            Utils.RegisterObject(L, translator, -4, "FieldSet", XLua.LazyMemberTypes.FieldSet);
            Utils.RegisterObject(L, translator, -4, "PropertyGet", XLua.LazyMemberTypes.PropertyGet);
            Utils.RegisterObject(L, translator, -4, "PropertySet", XLua.LazyMemberTypes.PropertySet);
            Utils.RegisterObject(L, translator, -4, "Event", XLua.LazyMemberTypes.Event);
            if (castFromFunction == null)
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(XLua.LazyMemberTypes), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is inspected. Any further arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum. C# enum casts do no range check, so a
                // number that names no member still comes back as an enum value.
                translator.PushXLuaLazyMemberTypes(L, (XLua.LazyMemberTypes)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The name is compared against each member in turn, and the first match is pushed.
                // Since the names are distinct, the order of the tests does not change the result.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Method"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.Method);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FieldGet"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.FieldGet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FieldSet"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.FieldSet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PropertyGet"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.PropertyGet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PropertySet"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.PropertySet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Event"))
                {
                    translator.PushXLuaLazyMemberTypes(L, XLua.LazyMemberTypes.Event);
                }
                else
                {
                    // luaL_error raises a Lua error for an unknown name. The return only gives
                    // this path an int result.
                    return LuaAPI.luaL_error(L, "invalid string for XLua.LazyMemberTypes!");
                }
            }
            else
            {
               return LuaAPI.luaL_error(L, "invalid lua type for XLua.LazyMemberTypes! Expect number or string, got + " + lua_type);
            }

            // One result, the pushed enum value, is left on the Lua stack.
            return 1;
        }
    }
}
