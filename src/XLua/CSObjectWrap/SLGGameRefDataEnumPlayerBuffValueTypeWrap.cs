/*
 * Exposes EnumPlayerBuffValueType (None, Value, Percent) to Lua via xLua as a class table of
 * constants with a __CastFrom converter and no instance members. __Register sets the table up for
 * one Lua state. __CastFrom turns argument 1, a number or one of the three names, into the enum
 * and pushes it through that state's ObjectTranslator.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumPlayerBuffValueTypeWrap
    {
        public SLGGameRefDataEnumPlayerBuffValueTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumPlayerBuffValueType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumPlayerBuffValueType), L, translator, null, null, null, null, null);
            // Four entries: the three constants below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumPlayerBuffValueType), L, null, 4, 0, 0);
            // The table at stack index -4 receives each constant under its C# name, with the same
            // capitalization that Lua callers must then use in __CastFrom.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumPlayerBuffValueType.None);
            Utils.RegisterObject(L, translator, -4, "Value", SLGGame.RefData.EnumPlayerBuffValueType.Value);
            Utils.RegisterObject(L, translator, -4, "Percent", SLGGame.RefData.EnumPlayerBuffValueType.Percent);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumPlayerBuffValueType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // sbyte narrowing wraps large numbers before the enum cast, e.g. 256 becomes 0 and
                // 383 becomes 127; no defined-value check is made.
                translator.PushSLGGameRefDataEnumPlayerBuffValueType(L, (SLGGame.RefData.EnumPlayerBuffValueType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact, so "none" or "NONE" fall through to the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumPlayerBuffValueType(L, SLGGame.RefData.EnumPlayerBuffValueType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Value"))
                {
                    translator.PushSLGGameRefDataEnumPlayerBuffValueType(L, SLGGame.RefData.EnumPlayerBuffValueType.Value);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Percent"))
                {
                    translator.PushSLGGameRefDataEnumPlayerBuffValueType(L, SLGGame.RefData.EnumPlayerBuffValueType.Percent);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPlayerBuffValueType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPlayerBuffValueType! Expect number or string, got + " + luatype);
            }

            // A single return value, the enum pushed above.
            return 1;
        }
    }
}
