/*
 * Makes EnumGrandMapTitleType usable from Lua through xLua. __Register puts None, Personal, Guild
 * and a __CastFrom converter in the type's class table. __CastFrom turns a Lua number or member
 * name into the enum and pushes it via the state's ObjectTranslator, failing with a Lua error
 * otherwise.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumGrandMapTitleTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Looked up per Lua state; the constants below are pushed through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumGrandMapTitleType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumGrandMapTitleType), L, translator, null, null, null, null, null);

            // 4 counts class fields: three member names plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumGrandMapTitleType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumGrandMapTitleType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Personal", SLGGame.RefData.EnumGrandMapTitleType.Personal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Guild", SLGGame.RefData.EnumGrandMapTitleType.Guild);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumGrandMapTitleType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast directly: -1 gives None, 2 gives Guild, and 0, which names no
                // member, is still pushed.
                translator.PushSLGGameRefDataEnumGrandMapTitleType(L, (SLGGame.RefData.EnumGrandMapTitleType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only None, Personal and Guild are accepted, checked in that order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumGrandMapTitleType(L, SLGGame.RefData.EnumGrandMapTitleType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Personal"))
                {
                    translator.PushSLGGameRefDataEnumGrandMapTitleType(L, SLGGame.RefData.EnumGrandMapTitleType.Personal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Guild"))
                {
                    translator.PushSLGGameRefDataEnumGrandMapTitleType(L, SLGGame.RefData.EnumGrandMapTitleType.Guild);
                }
                else
                {
                    // Unknown names raise a Lua error instead of defaulting to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumGrandMapTitleType!");
                }
            }
            else
            {
                // nil, booleans, tables and every other non-number, non-string type land here.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumGrandMapTitleType! Expect number or string, got + " + lua_type);
            }

            // Leaves exactly one value, the converted enum, for the caller.
            return 1;
        }
    }
}
