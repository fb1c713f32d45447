/*
 * Exposes EnumShieldValueType to Lua through xLua with the constants NONE, Damage and Formula and
 * a __CastFrom converter on its class table, and no instance members. __CastFrom accepts a number
 * or one of those exact names as argument 1 and pushes the matching enum value. It raises a Lua
 * error for anything else.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumShieldValueTypeWrap
    {
        public SLGGameRefDataEnumShieldValueTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumShieldValueType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumShieldValueType), L, translator, null, null, null, null, null);
            // Four entries: three constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumShieldValueType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumShieldValueType.NONE);
            Utils.RegisterObject(L, translator, -4, "Damage", SLGGame.RefData.EnumShieldValueType.Damage);
            Utils.RegisterObject(L, translator, -4, "Formula", SLGGame.RefData.EnumShieldValueType.Formula);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumShieldValueType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            // The ObjectTranslator is fetched for this L on each call rather than stored.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are truncated to sbyte first, so 511 becomes -1 and 2 stays 2; the value
                // is not checked against NONE, Damage or Formula.
                translator.PushSLGGameRefDataEnumShieldValueType(L, (SLGGame.RefData.EnumShieldValueType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                // The casing is mixed: NONE is upper case while Damage and Formula are not, and
                // comparisons are exact.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumShieldValueType(L, SLGGame.RefData.EnumShieldValueType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Damage"))
                {
                    translator.PushSLGGameRefDataEnumShieldValueType(L, SLGGame.RefData.EnumShieldValueType.Damage);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Formula"))
                {
                    translator.PushSLGGameRefDataEnumShieldValueType(L, SLGGame.RefData.EnumShieldValueType.Formula);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumShieldValueType!");
                }
            }
            else
            {
                // Reached for any Lua type other than number or string, e.g. nil or a table.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumShieldValueType! Expect number or string, got + " + luatype);
            }

            return 1;
        }
    }
}
