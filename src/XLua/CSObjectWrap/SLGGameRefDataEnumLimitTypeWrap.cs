/*
 * Publishes the EnumLimitType enum to Lua as a class table with ten named values and a __CastFrom
 * function. Lua code can read a value by name from the table. __CastFrom converts a number or a
 * member name into the enum and pushes it. Registration has to run once per Lua state before
 * either use works. The delegate behind __CastFrom is built once and shared by all later
 * registrations.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumLimitTypeWrap
    {
        
        
        /// <summary>
        /// Stays null until the first __Register call. After that it keeps one delegate for every
        /// Lua state.
        /// </summary>
        static LuaCSFunction CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumLimitType);
			// No instance methods, fields or metamethods are registered for this enum, hence all
			// counts are zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 11 is the ten enum values from None to SpecialActivity plus __CastFrom. Adding a
		    // member means raising this count alongside a new RegisterObject line.
		    Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			
            // Each value is stored under its name in the class table at stack index -4. That index
            // stays valid only while nothing else is pushed during registration.
            Utils.RegisterObject(L, translator, 0 - 4, "None", SLGGame.RefData.EnumLimitType.None);
            Utils.RegisterObject(L, translator, 0 - 4, "Player", SLGGame.RefData.EnumLimitType.Player);
            Utils.RegisterObject(L, translator, 0 - 4, "Castle", SLGGame.RefData.EnumLimitType.Castle);
            Utils.RegisterObject(L, translator, 0 - 4, "Building", SLGGame.RefData.EnumLimitType.Building);
            Utils.RegisterObject(L, translator, 0 - 4, "Tutorial", SLGGame.RefData.EnumLimitType.Tutorial);
            Utils.RegisterObject(L, translator, 0 - 4, "Chapter", SLGGame.RefData.EnumLimitType.Chapter);
            Utils.RegisterObject(L, translator, 0 - 4, "Power", SLGGame.RefData.EnumLimitType.Power);
            Utils.RegisterObject(L, translator, 0 - 4, "Terrain", SLGGame.RefData.EnumLimitType.Terrain);
            Utils.RegisterObject(L, translator, 0 - 4, "Activity", SLGGame.RefData.EnumLimitType.Activity);
            Utils.RegisterObject(L, translator, 0 - 4, "SpecialActivity", SLGGame.RefData.EnumLimitType.SpecialActivity);
            
			if (CastFrom == null) CastFrom = __CastFrom;
			Utils.RegisterFunc(L, 0 - 4, "__CastFrom", CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}

        /// <summary>
        /// Required so AOT builds can expose this static method to native Lua as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is narrowed to sbyte, so 265 becomes 9. The cast to the enum never
				// checks that the value names a defined member.
				translator.PushSLGGameRefDataEnumLimitType(L, (SLGGame.RefData.EnumLimitType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// Up to ten string comparisons run in declared order. SpecialActivity is tested
				// last, and an unmatched string reaches the error branch.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Player"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Player);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Castle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Building"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Building);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Tutorial"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Tutorial);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Chapter"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Chapter);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Power"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Power);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Terrain"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Terrain);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Activity"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.Activity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpecialActivity"))
				{
					translator.PushSLGGameRefDataEnumLimitType(L, SLGGame.RefData.EnumLimitType.SpecialActivity);
				}
                else
                {
			        // Raises a Lua error for a string that matches none of the ten names; the
			        // return only satisfies the signature.
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumLimitType!");
                }
            }else
            {
			    // Any argument that is neither a number nor a string ends here, and its Lua type
			    // is included in the message.
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumLimitType! Expect number or string, got + " + lua_type);
            }
			
            // One enum value was pushed, so one result is reported to Lua.
            return 1;
		}
	}
}
