/*
 * Publishes EnumBuffSuperpositionRule to Lua via xLua, giving scripts the NONE, Refresh, Replace
 * and Compare constants on a class table together with __CastFrom. __Register must run against a
 * Lua state before scripts can read those constants. __CastFrom later takes a number or an exact
 * constant name from Lua stack slot 1 and pushes the converted enum value back as its single
 * result.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumBuffSuperpositionRuleWrap
    {
        public SLGGameRefDataEnumBuffSuperpositionRuleWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffSuperpositionRule), L, translator, 0, 0, 0, 0,
                -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffSuperpositionRule), L, translator, null, null,
                null, null, null);
            // Five entries follow: four constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffSuperpositionRule), L, null, 5, 0, 0);
            // -4 names the class table relative to the stack top, a position that only holds while
            // each registration call leaves the stack unchanged.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumBuffSuperpositionRule.NONE);
            Utils.RegisterObject(L, translator, -4, "Refresh", SLGGame.RefData.EnumBuffSuperpositionRule.Refresh);
            Utils.RegisterObject(L, translator, -4, "Replace", SLGGame.RefData.EnumBuffSuperpositionRule.Replace);
            Utils.RegisterObject(L, translator, -4, "Compare", SLGGame.RefData.EnumBuffSuperpositionRule.Compare);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffSuperpositionRule), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // Integers are narrowed through sbyte before the enum cast, e.g. 130 wraps to -126
                // and 4 passes through as 4; neither is checked against the four defined
                // constants.
                translator.PushSLGGameRefDataEnumBuffSuperpositionRule(L,
                    (SLGGame.RefData.EnumBuffSuperpositionRule) (sbyte) LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                // Names are compared exactly and in order, so "refresh" in lower case reaches the
                // error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumBuffSuperpositionRule(L,
                        SLGGame.RefData.EnumBuffSuperpositionRule.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Refresh"))
                {
                    translator.PushSLGGameRefDataEnumBuffSuperpositionRule(L,
                        SLGGame.RefData.EnumBuffSuperpositionRule.Refresh);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Replace"))
                {
                    translator.PushSLGGameRefDataEnumBuffSuperpositionRule(L,
                        SLGGame.RefData.EnumBuffSuperpositionRule.Replace);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Compare"))
                {
                    translator.PushSLGGameRefDataEnumBuffSuperpositionRule(L,
                        SLGGame.RefData.EnumBuffSuperpositionRule.Compare);
                }
                else
                {
                    // luaL_error raises a Lua error and does not come back; the return only
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffSuperpositionRule!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L,
                    "invalid lua type for SLGGame.RefData.EnumBuffSuperpositionRule! Expect number or string, got + " +
                    luatype);
            }

            return 1;
        }
    }
}
