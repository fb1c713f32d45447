/*
 * Binds EnumMonsterType for xLua. __Register places the five members under their C# names,
 * including the lowercase orc names, plus __CastFrom into the class table, and adds no instance
 * members. __CastFrom converts a Lua number or member name in slot 1 into the enum and pushes it
 * through the state's ObjectTranslator. It raises a Lua error for anything else.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumMonsterTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Per-state translator used for both the constants and conversions.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMonsterType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMonsterType), L, translator, null, null, null, null, null);

            // 6 = five member names + __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMonsterType), L, null, 6, 0, 0);
            // Keys match the C# identifiers exactly, so Lua must write windOrc, not WindOrc.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumMonsterType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "windOrc", SLGGame.RefData.EnumMonsterType.windOrc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "waterOrc", SLGGame.RefData.EnumMonsterType.waterOrc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "landOrc", SLGGame.RefData.EnumMonsterType.landOrc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "fireOrc", SLGGame.RefData.EnumMonsterType.fireOrc);

            // Class-level converter, callable without an existing enum value.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMonsterType), L, translator);
        }

        /// <summary>
        /// Marks a native callback so AOT builds can expose it to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // 2 gives landOrc and -1 gives None; values outside -1..3 still pass through
                // unnamed.
                translator.PushSLGGameRefDataEnumMonsterType(L, (SLGGame.RefData.EnumMonsterType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in declaration order; the first match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMonsterType(L, SLGGame.RefData.EnumMonsterType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "windOrc"))
                {
                    translator.PushSLGGameRefDataEnumMonsterType(L, SLGGame.RefData.EnumMonsterType.windOrc);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "waterOrc"))
                {
                    translator.PushSLGGameRefDataEnumMonsterType(L, SLGGame.RefData.EnumMonsterType.waterOrc);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "landOrc"))
                {
                    translator.PushSLGGameRefDataEnumMonsterType(L, SLGGame.RefData.EnumMonsterType.landOrc);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "fireOrc"))
                {
                    translator.PushSLGGameRefDataEnumMonsterType(L, SLGGame.RefData.EnumMonsterType.fireOrc);
                }
                else
                {
                    // An unmatched name raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMonsterType!");
                }
            }
            else
            {
                // Rejects nil, tables, booleans and other non-number, non-string types.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMonsterType! Expect number or string, got + " + lua_type);
            }

            // One return value: the converted monster type.
            return 1;
        }
    }
}
