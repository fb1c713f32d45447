/*
 * Gives Lua access to EWCGItemType through a class table of its six named values and a __CastFrom
 * function. __Register fills that table for one Lua state. __CastFrom converts a Lua number by
 * casting it, or a Lua string by exact comparison against the six names, and pushes the resulting
 * enum through that state's ObjectTranslator. Other input raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGItemTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts and null lists mean no instance members are exposed; Lua code works
            // only with the values and the class-level entries.
            Utils.BeginObjectRegister(typeof(EWCGItemType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGItemType), L, translator, null, null, null, null, null);
            // 7 = the six item-type constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGItemType), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGItemType.NONE);
            Utils.RegisterObject(L, translator, -4, "CURRENCY", EWCGItemType.CURRENCY);
            Utils.RegisterObject(L, translator, -4, "CARD", EWCGItemType.CARD);
            Utils.RegisterObject(L, translator, -4, "CARD_CHIP", EWCGItemType.CARD_CHIP);
            Utils.RegisterObject(L, translator, -4, "RUNE_CHIP", EWCGItemType.RUNE_CHIP);
            Utils.RegisterObject(L, translator, -4, "ITEM", EWCGItemType.ITEM);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGItemTypeWrap.__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGItemType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // Numbers bypass the names entirely, so values outside the named set are passed
                // through unchanged.
                translator.PushEWCGItemType(L, (EWCGItemType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGItemType(L, EWCGItemType.NONE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "CURRENCY"))
                {
                    translator.PushEWCGItemType(L, EWCGItemType.CURRENCY);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "CARD"))
                {
                    // This is an equality test, not a prefix test: "CARD_CHIP" fails it and goes
                    // on to the next check, so placing CARD before CARD_CHIP is harmless.
                    translator.PushEWCGItemType(L, EWCGItemType.CARD);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "CARD_CHIP"))
                {
                    translator.PushEWCGItemType(L, EWCGItemType.CARD_CHIP);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "RUNE_CHIP"))
                {
                    translator.PushEWCGItemType(L, EWCGItemType.RUNE_CHIP);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "ITEM"))
                {
                    translator.PushEWCGItemType(L, EWCGItemType.ITEM);
                }
                else
                {
                    // Reached for strings such as "" or "card" that equal none of the six names.
                    return Lua.luaL_error(L, "invalid string for EWCGItemType!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for EWCGItemType! Expect number or string, got + " + types);
            }
            // A successful conversion returns one result to Lua.
            return 1;
        }
    }
}
