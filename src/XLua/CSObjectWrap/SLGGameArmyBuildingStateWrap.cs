/*
 * Makes the SLGGame.ArmyBuildingState enum usable from Lua. __Register fills a class table with
 * the None, Recruit and Cure values and a __CastFrom function. __CastFrom turns a Lua number or
 * name string into the enum and pushes it through the translator bound to that Lua state.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameArmyBuildingStateWrap 
    {
		public SLGGameArmyBuildingStateWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.ArmyBuildingState);
            // Zero counts and null arrays mean enum instances get no methods, getters or setters
            // from this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // The 4 matches the three values registered below plus the __CastFrom entry.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.ArmyBuildingState.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Recruit", SLGGame.ArmyBuildingState.Recruit);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Cure", SLGGame.ArmyBuildingState.Cure);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// The attribute lets native Lua call this static method under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without a range check, so a number with no declared name
				// still comes back as that enum value.
				translator.PushSLGGameArmyBuildingState(L, (SLGGame.ArmyBuildingState)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameArmyBuildingState(L, SLGGame.ArmyBuildingState.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Recruit")) 
                {
                    translator.PushSLGGameArmyBuildingState(L, SLGGame.ArmyBuildingState.Recruit);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Cure")) 
                {
                    translator.PushSLGGameArmyBuildingState(L, SLGGame.ArmyBuildingState.Cure);
				}
                else 
                {
                    // luaL_error raises a Lua error and does not return normally; the return only
                    // fits the int callback signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ArmyBuildingState!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ArmyBuildingState! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value, is left on the Lua stack for the caller.
            return 1;
        }
	}
}
