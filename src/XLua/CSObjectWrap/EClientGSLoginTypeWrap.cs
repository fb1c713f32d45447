/*
 * Exposes the EClientGSLoginType enum to Lua through xLua. __Register builds a Lua class table
 * holding the two named values and a __CastFrom function. __CastFrom turns a Lua number or string
 * into that enum and pushes it back. Both methods fetch the ObjectTranslator tied to the Lua state
 * they are given.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class EClientGSLoginTypeWrap
    {
        /// <summary>
        /// Marked as a Lua C function callback so native Lua can call this static method under
        /// ahead-of-time compilation; the int it returns is the number of results left on the Lua
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // A number from stack slot 1 becomes the enum by a plain cast, with no name
                // lookup.
                translator.PushEClientGSLoginType(L, (EClientGSLoginType) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // A string must match a member name exactly; any other string raises a Lua error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEClientGSLoginType(L, EClientGSLoginType.NORMAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WITH_RELOGIN_KEY"))
                {
                    translator.PushEClientGSLoginType(L, EClientGSLoginType.WITH_RELOGIN_KEY);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EClientGSLoginType!");
                }
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EClientGSLoginType! Expect number or string, got + " + type);
            }
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EClientGSLoginType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EClientGSLoginType), L, translator, null, null, null, null, null);
            // Sized for three class fields: the two values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EClientGSLoginType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NORMAL", EClientGSLoginType.NORMAL);
            Utils.RegisterObject(L, translator, -4, "WITH_RELOGIN_KEY", EClientGSLoginType.WITH_RELOGIN_KEY);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EClientGSLoginType), L, translator);
        }
    }
}
