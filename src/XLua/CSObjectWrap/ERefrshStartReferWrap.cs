/*
 * Exposes the ERefrshStartRefer enum to Lua as a class table holding its four named values and a
 * __CastFrom converter. __Register builds that table once per Lua state. Lua code then calls
 * __CastFrom to turn a number or a member name into an enum value on the stack. Both methods fetch
 * the ObjectTranslator that belongs to the given state, so each state's values are pushed by its
 * own translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class ERefrshStartReferWrap
    {
        /// <summary>
        /// Created on the first registration and reused by every later one; holding it in a static
        /// field keeps the delegate handed to native Lua code reachable.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ERefrshStartRefer), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ERefrshStartRefer), L, translator, null, null, null, null, null);
            // The count of 5 equals the four constants plus the __CastFrom function registered
            // below.
            Utils.BeginClassRegister(typeof(ERefrshStartRefer), L, null, 5, 0, 0);
            // The key is spelled "NOW_WEEk", exactly as the enum member, so Lua code must use that
            // spelling.
            Utils.RegisterObject(L, translator, -4, "NOW_WEEk", ERefrshStartRefer.NOW_WEEk);
            Utils.RegisterObject(L, translator, -4, "NOW_DAY", ERefrshStartRefer.NOW_DAY);
            Utils.RegisterObject(L, translator, -4, "NOW_HOUR", ERefrshStartRefer.NOW_HOUR);
            Utils.RegisterObject(L, translator, -4, "NOW_SEC", ERefrshStartRefer.NOW_SEC);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(ERefrshStartReferWrap.__CastFrom);
            }
            // Every call here uses index -4, so a push between BeginClassRegister and
            // EndClassRegister would shift that target.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(ERefrshStartRefer), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast with no range check, so a number matching no named member
                // still becomes an enum value.
                translator.PushERefrshStartRefer(L, (ERefrshStartRefer) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "NOW_WEEk"))
                {
                    translator.PushERefrshStartRefer(L, ERefrshStartRefer.NOW_WEEk);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "NOW_DAY"))
                {
                    translator.PushERefrshStartRefer(L, ERefrshStartRefer.NOW_DAY);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "NOW_HOUR"))
                {
                    translator.PushERefrshStartRefer(L, ERefrshStartRefer.NOW_HOUR);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "NOW_SEC"))
                {
                    translator.PushERefrshStartRefer(L, ERefrshStartRefer.NOW_SEC);
                }
                else
                {
                    // Reached for any other string, for example "NOW_WEEK" with a capital K.
                    return Lua.luaL_error(L, "invalid string for ERefrshStartRefer!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for ERefrshStartRefer! Expect number or string, got + " + types);
            }
            // Exactly one value was pushed, and Lua receives it as the single result.
            return 1;
        }
    }
}
