/*
 * Binds EnumBuffType for Lua scripts under xLua: the class table receives NONE, Shield, Dot and
 * HealDot as values plus a __CastFrom converter, while instances carry no members. Conversion
 * reads argument 1, accepts either a number or one of the four names, and pushes the resulting
 * enum through the ObjectTranslator found for that Lua state.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumBuffTypeWrap
    {
        public SLGGameRefDataEnumBuffTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffType), L, translator, null, null, null, null, null);
            // The count of five is the four constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumBuffType.NONE);
            Utils.RegisterObject(L, translator, -4, "Shield", SLGGame.RefData.EnumBuffType.Shield);
            Utils.RegisterObject(L, translator, -4, "Dot", SLGGame.RefData.EnumBuffType.Dot);
            Utils.RegisterObject(L, translator, -4, "HealDot", SLGGame.RefData.EnumBuffType.HealDot);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffType), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method when the build is compiled
        /// ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // Narrowing via sbyte wraps numbers above 127, e.g. 200 becomes -56; in-range
                // values such as 2 pass straight through without being matched to a named
                // constant.
                translator.PushSLGGameRefDataEnumBuffType(L, (SLGGame.RefData.EnumBuffType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumBuffType(L, SLGGame.RefData.EnumBuffType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Shield"))
                {
                    translator.PushSLGGameRefDataEnumBuffType(L, SLGGame.RefData.EnumBuffType.Shield);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dot"))
                {
                    translator.PushSLGGameRefDataEnumBuffType(L, SLGGame.RefData.EnumBuffType.Dot);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HealDot"))
                {
                    translator.PushSLGGameRefDataEnumBuffType(L, SLGGame.RefData.EnumBuffType.HealDot);
                }
                else
                {
                    // Strings that miss every name, including case variants like "dot", end here
                    // with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuffType! Expect number or string, got + " + luatype);
            }

            // One result, the pushed enum value, is left for Lua.
            return 1;
        }
    }
}
