/*
 * Makes SLGGame.RefData.EnumCityType usable from Lua. Registration puts the five named values and
 * a __CastFrom converter into the enum's class table. At run time __CastFrom turns a Lua number or
 * member-name string into the enum and pushes it through the state's ObjectTranslator.
 */
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumCityTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts leave city-type values in Lua without instance methods or
            // properties.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumCityType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumCityType), L, translator, null, null, null,
                                null, null);

            // Six class fields are reserved: five members plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumCityType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumCityType.None);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Capital", SLGGame.RefData.EnumCityType.Capital);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "City", SLGGame.RefData.EnumCityType.City);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Town", SLGGame.RefData.EnumCityType.Town);
            
			// This member name is lowercase, so Lua must use exactly "village" both when reading
			// the field and when passing a name to __CastFrom, and "Village" is rejected.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "village", SLGGame.RefData.EnumCityType.village);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumCityType), L, translator);
        }
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking that it names a member, so any number
                // produces an EnumCityType value.
                translator.PushSLGGameRefDataEnumCityType(L, (SLGGame.RefData.EnumCityType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumCityType(L, SLGGame.RefData.EnumCityType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Capital"))
                {
                    translator.PushSLGGameRefDataEnumCityType(L, SLGGame.RefData.EnumCityType.Capital);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "City"))
                {
                    translator.PushSLGGameRefDataEnumCityType(L, SLGGame.RefData.EnumCityType.City);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Town"))
                {
                    translator.PushSLGGameRefDataEnumCityType(L, SLGGame.RefData.EnumCityType.Town);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "village"))
                {
                    translator.PushSLGGameRefDataEnumCityType(L, SLGGame.RefData.EnumCityType.village);
                }
                else
                {
                    // A string that is none of the five names ends the call with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumCityType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumCityType! Expect number or string, got + " + lua_type);
            }
            
            // One enum value is left on the stack as the single result.
            return 1;
        }
	}
}
