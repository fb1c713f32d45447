/*
 * Registers EWCGRewardDropType, which has two named values, PROBABILITY and WEIGHT, together with
 * a __CastFrom converter for Lua. A number passed to __CastFrom is cast directly, a matching name
 * is mapped to its member, and any other input raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGRewardDropTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGRewardDropType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGRewardDropType), L, translator, null, null, null, null, null);
            // 3 = the two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGRewardDropType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "PROBABILITY", EWCGRewardDropType.PROBABILITY);
            Utils.RegisterObject(L, translator, -4, "WEIGHT", EWCGRewardDropType.WEIGHT);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGRewardDropTypeWrap.__CastFrom);
            }
            // The converter sits on the class table under the key __CastFrom, next to the two
            // values.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGRewardDropType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // Even a number with no named member, such as 99, is cast and pushed.
                translator.PushEWCGRewardDropType(L, (EWCGRewardDropType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "PROBABILITY"))
                {
                    translator.PushEWCGRewardDropType(L, EWCGRewardDropType.PROBABILITY);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "WEIGHT"))
                {
                    translator.PushEWCGRewardDropType(L, EWCGRewardDropType.WEIGHT);
                }
                else
                {
                    // Only "PROBABILITY" and "WEIGHT" are accepted; every other string ends here.
                    return Lua.luaL_error(L, "invalid string for EWCGRewardDropType!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for EWCGRewardDropType! Expect number or string, got + " + types);
            }
            // One pushed value means one result is returned to the Lua caller.
            return 1;
        }
    }
}
