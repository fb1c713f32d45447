/*
 * Binds EnumRangeType to Lua under xLua, publishing NONE, SINGLE, CIRCLE, ALL, FRONTROW and
 * BACKROW on a class table along with a __CastFrom converter; instances get no methods or
 * properties. After __Register runs for a Lua state, scripts either read a constant directly or
 * pass a number or name to __CastFrom. __CastFrom pushes the enum value through that state's
 * ObjectTranslator.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumRangeTypeWrap
    {
        public SLGGameRefDataEnumRangeTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered, hence the zero counts here and the null handlers
            // in EndObjectRegister.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumRangeType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumRangeType), L, translator, null, null, null, null, null);
            // Seven entries: the six constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumRangeType), L, null, 7, 0, 0);
            // All registrations address the class table at relative index -4, which depends on the
            // stack staying balanced across these calls.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumRangeType.NONE);
            Utils.RegisterObject(L, translator, -4, "SINGLE", SLGGame.RefData.EnumRangeType.SINGLE);
            Utils.RegisterObject(L, translator, -4, "CIRCLE", SLGGame.RefData.EnumRangeType.CIRCLE);
            Utils.RegisterObject(L, translator, -4, "ALL", SLGGame.RefData.EnumRangeType.ALL);
            Utils.RegisterObject(L, translator, -4, "FRONTROW", SLGGame.RefData.EnumRangeType.FRONTROW);
            Utils.RegisterObject(L, translator, -4, "BACKROW", SLGGame.RefData.EnumRangeType.BACKROW);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumRangeType), L, translator);
        }

        /// <summary>
        /// This attribute makes the method callable from native Lua code, including in
        /// ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // The sbyte cast wraps: 128 becomes -128 and 5 stays 5, and the result is pushed
                // whether or not it names a defined constant.
                translator.PushSLGGameRefDataEnumRangeType(L, (SLGGame.RefData.EnumRangeType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                // Six exact, case-sensitive name checks run in order, and the first match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SINGLE"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.SINGLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CIRCLE"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.CIRCLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ALL"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.ALL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FRONTROW"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.FRONTROW);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BACKROW"))
                {
                    translator.PushSLGGameRefDataEnumRangeType(L, SLGGame.RefData.EnumRangeType.BACKROW);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumRangeType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumRangeType! Expect number or string, got + " + luatype);
            }

            // One value is returned to Lua.
            return 1;
        }
    }
}
