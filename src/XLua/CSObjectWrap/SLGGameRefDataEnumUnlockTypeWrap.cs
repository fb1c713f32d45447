/*
 * Exposes the EnumUnlockType enum to Lua as a class table with its five members and a __CastFrom
 * converter, and gives instances no members. __CastFrom casts a Lua number directly to the enum,
 * matches a string against the member names, and raises a Lua error for other input. Each method
 * fetches the translator for its state from ObjectTranslatorPool.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumUnlockTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumUnlockType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumUnlockType), L, translator, null, null, 
			    null, null, null);

		    // 6 is the five members plus __CastFrom. It must stay matched to the registrations
		    // that follow.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumUnlockType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumUnlockType.None);
			Utils.RegisterObject(L, translator, -4, "Player", SLGGame.RefData.EnumUnlockType.Player);
			Utils.RegisterObject(L, translator, -4, "Castle", SLGGame.RefData.EnumUnlockType.Castle);
			Utils.RegisterObject(L, translator, -4, "TaskId", SLGGame.RefData.EnumUnlockType.TaskId);
			Utils.RegisterObject(L, translator, -4, "UnlockGround", SLGGame.RefData.EnumUnlockType.UnlockGround);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumUnlockType), L, translator);
		}
		
		/// <summary>
		/// Reads stack slot 1 and pushes one converted value, returning 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast unchecked, so a value with no named member still converts.
                translator.PushSLGGameRefDataEnumUnlockType(L, (SLGGame.RefData.EnumUnlockType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared against the names in declaration order, and the first exact
                // match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumUnlockType(L, SLGGame.RefData.EnumUnlockType.None);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Player"))
                {
                    translator.PushSLGGameRefDataEnumUnlockType(L, SLGGame.RefData.EnumUnlockType.Player);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
                {
                    translator.PushSLGGameRefDataEnumUnlockType(L, SLGGame.RefData.EnumUnlockType.Castle);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "TaskId"))
                {
                    translator.PushSLGGameRefDataEnumUnlockType(L, SLGGame.RefData.EnumUnlockType.TaskId);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "UnlockGround"))
                {
                    translator.PushSLGGameRefDataEnumUnlockType(L, SLGGame.RefData.EnumUnlockType.UnlockGround);
                    return 1;
                }
                
                // Raised for any string outside the five names.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumUnlockType!");
            }
            else
            {
                // Raised for nil, booleans, tables and other non-number, non-string input.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumUnlockType! Expect number or string, got + " + lua_type);
            }
        }
    }
}
