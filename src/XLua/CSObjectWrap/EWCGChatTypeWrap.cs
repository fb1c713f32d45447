/*
 * Makes EWCGChatType usable from Lua as a table holding the names Sys, ROOM and TEAM, plus a
 * __CastFrom function that converts a number or one of those names back into the enum.
 * Registration must run for a state before Lua code there can read these names.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGChatTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero and all member lists are null, so instances of the enum get no
            // methods, fields or properties on the Lua side.
            Utils.BeginObjectRegister(typeof(EWCGChatType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGChatType), L, translator, null, null, null, null, null);
            // 4 covers the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGChatType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Sys", EWCGChatType.Sys);
            Utils.RegisterObject(L, translator, -4, "ROOM", EWCGChatType.ROOM);
            Utils.RegisterObject(L, translator, -4, "TEAM", EWCGChatType.TEAM);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGChatTypeWrap.__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGChatType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGChatType(L, (EWCGChatType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                // Names are compared with the casing written here, so "Sys" matches and "SYS"
                // falls through to the error.
                if (Lua.xlua_is_eq_str(L, 1, "Sys"))
                {
                    translator.PushEWCGChatType(L, EWCGChatType.Sys);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "ROOM"))
                {
                    translator.PushEWCGChatType(L, EWCGChatType.ROOM);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "TEAM"))
                {
                    translator.PushEWCGChatType(L, EWCGChatType.TEAM);
                }
                else
                {
                    return Lua.luaL_error(L, "invalid string for EWCGChatType!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and any other value that is neither a number
                // nor a string; the message includes the Lua type that was received.
                return Lua.luaL_error(L, "invalid lua type for EWCGChatType! Expect number or string, got + " + types);
            }
            return 1;
        }
    }
}
