/*
 * Exposes the EnumBuffAdditionType enum to Lua through xLua. __Register builds a class table
 * holding the NONE, BUFF and DEBUFF constants plus a __CastFrom converter, and gives instances no
 * members of their own. Lua code can then turn a number or a constant's name into an enum value by
 * calling __CastFrom, which pushes the result through the ObjectTranslator for the calling Lua
 * state.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumBuffAdditionTypeWrap
    {
        public SLGGameRefDataEnumBuffAdditionTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Instances get zero methods, getters and setters, so the matching EndObjectRegister
            // call passes null for every handler.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffAdditionType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffAdditionType), L, translator, null, null, null, null, null);
            // The 4 matches the entries registered below: three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffAdditionType), L, null, 4, 0, 0);
            // Every entry targets stack index -4, the class table's slot, so each call between
            // BeginClassRegister and EndClassRegister has to leave the stack as it found it.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumBuffAdditionType.NONE);
            Utils.RegisterObject(L, translator, -4, "BUFF", SLGGame.RefData.EnumBuffAdditionType.BUFF);
            Utils.RegisterObject(L, translator, -4, "DEBUFF", SLGGame.RefData.EnumBuffAdditionType.DEBUFF);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffAdditionType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // The sbyte cast keeps only the low 8 bits and no range check follows: 300 becomes
                // 44 and 255 becomes -1, so a number without a named constant still yields an enum
                // value.
                translator.PushSLGGameRefDataEnumBuffAdditionType(L, (SLGGame.RefData.EnumBuffAdditionType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumBuffAdditionType(L, SLGGame.RefData.EnumBuffAdditionType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUFF"))
                {
                    translator.PushSLGGameRefDataEnumBuffAdditionType(L, SLGGame.RefData.EnumBuffAdditionType.BUFF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEBUFF"))
                {
                    translator.PushSLGGameRefDataEnumBuffAdditionType(L, SLGGame.RefData.EnumBuffAdditionType.DEBUFF);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffAdditionType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuffAdditionType! Expect number or string, got + " + luatype);
            }

            return 1;
        }
    }
}
