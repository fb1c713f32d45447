/*
 * Exposes EnumUnitType to Lua through xLua. __Register places NONE, ACTOR, BUILDING, MAIN_CITY and
 * a __CastFrom function in the type's class table. __CastFrom converts a Lua number or exact
 * member name to EnumUnitType. Each method fetches the state's ObjectTranslator from the shared
 * pool.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumUnitTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumUnitType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumUnitType), L, translator, null, null, null, null, null);
            // The 5 counts the four members plus __CastFrom registered at slot -4.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumUnitType), L, null, 5, 0, 0);
            // Lua keys repeat the C# names exactly, upper case included.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumUnitType.NONE);
            Utils.RegisterObject(L, translator, -4, "ACTOR", SLGGame.RefData.EnumUnitType.ACTOR);
            Utils.RegisterObject(L, translator, -4, "BUILDING", SLGGame.RefData.EnumUnitType.BUILDING);
            Utils.RegisterObject(L, translator, -4, "MAIN_CITY", SLGGame.RefData.EnumUnitType.MAIN_CITY);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumUnitType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Numbers map by underlying value, not position: -1 gives NONE and 0 gives ACTOR.
                // Under the default unchecked conversion 255 wraps to -1 and also gives NONE.
                translator.PushSLGGameRefDataEnumUnitType(L, (SLGGame.RefData.EnumUnitType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Names must match exactly, so "none" or "None" reach the error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumUnitType(L, SLGGame.RefData.EnumUnitType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ACTOR"))
                {
                    translator.PushSLGGameRefDataEnumUnitType(L, SLGGame.RefData.EnumUnitType.ACTOR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING"))
                {
                    translator.PushSLGGameRefDataEnumUnitType(L, SLGGame.RefData.EnumUnitType.BUILDING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAIN_CITY"))
                {
                    translator.PushSLGGameRefDataEnumUnitType(L, SLGGame.RefData.EnumUnitType.MAIN_CITY);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumUnitType!");
                }
            }
            else
            {
                // Any other Lua type, nil included, raises an error naming the type received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumUnitType! Expect number or string, got + " + luaType);
            }
            // On success the single return value is the pushed enum.
            return 1;
        }
    }
}
