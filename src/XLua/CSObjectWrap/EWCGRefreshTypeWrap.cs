/*
 * Exposes EWCGRefreshType to Lua with the members DAILY_SHOP, RUNE_SHOP and REST_CHIP_BUY_COUNT
 * and a __CastFrom function that turns a number or one of those names into the enum. The
 * translator is looked up again on each call instead of being stored, so every call uses the one
 * that belongs to its own state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGRefreshTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGRefreshType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGRefreshType), L, translator, null, null, null, null, null);
            // 4 = three constants plus __CastFrom; a new member would need both this count and the
            // lists below updated.
            Utils.BeginClassRegister(typeof(EWCGRefreshType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "DAILY_SHOP", EWCGRefreshType.DAILY_SHOP);
            Utils.RegisterObject(L, translator, -4, "RUNE_SHOP", EWCGRefreshType.RUNE_SHOP);
            // Each constant is pushed as a boxed enum value, so Lua sees a wrapped value rather
            // than a plain number.
            Utils.RegisterObject(L, translator, -4, "REST_CHIP_BUY_COUNT", EWCGRefreshType.REST_CHIP_BUY_COUNT);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGRefreshTypeWrap.__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGRefreshType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The type of argument 1 selects the branch; a numeric string such as "0" is a string
            // and goes to the name branch, where it fails.
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast with no range check.
                translator.PushEWCGRefreshType(L, (EWCGRefreshType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "DAILY_SHOP"))
                {
                    translator.PushEWCGRefreshType(L, EWCGRefreshType.DAILY_SHOP);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "RUNE_SHOP"))
                {
                    translator.PushEWCGRefreshType(L, EWCGRefreshType.RUNE_SHOP);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "REST_CHIP_BUY_COUNT"))
                {
                    translator.PushEWCGRefreshType(L, EWCGRefreshType.REST_CHIP_BUY_COUNT);
                }
                else
                {
                    return Lua.luaL_error(L, "invalid string for EWCGRefreshType!");
                }
            }
            else
            {
                // Any type other than number or string raises this error.
                return Lua.luaL_error(L, "invalid lua type for EWCGRefreshType! Expect number or string, got + " + types);
            }
            return 1;
        }
    }
}
