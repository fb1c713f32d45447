/*
 * Lets Lua code use SLGGame.CityBuildingState. __Register builds a class table with the seven
 * values None, Create, ReadyMove, Move, Fix, FixOk and Cancle, plus __CastFrom. __CastFrom turns a
 * Lua number or an exact name string into the enum and pushes it through the ObjectTranslator
 * bound to the Lua state. __Register needs to have run on a state before scripts there can read
 * these names or cast into this type.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameCityBuildingStateWrap 
    {
		public SLGGameCityBuildingStateWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.CityBuildingState);
            // No instance methods, getters or setters are registered for values of this enum.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // The 8 covers the seven state values below plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.CityBuildingState.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Create", SLGGame.CityBuildingState.Create);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ReadyMove", SLGGame.CityBuildingState.ReadyMove);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Move", SLGGame.CityBuildingState.Move);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Fix", SLGGame.CityBuildingState.Fix);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "FixOk", SLGGame.CityBuildingState.FixOk);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Cancle", SLGGame.CityBuildingState.Cancle);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// Marks the method as a native Lua callback so it survives ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is inspected; its Lua type picks the number branch, the
            // string branch or the error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast does not check the integer against the seven declared states, so any
				// number produces a CityBuildingState.
				translator.PushSLGGameCityBuildingState(L, (SLGGame.CityBuildingState)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Comparisons run in the listed order; "Move" is tested only after "ReadyMove" has
                // failed, and the names must be passed exactly as registered, e.g. "Cancle".
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Create")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.Create);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ReadyMove")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.ReadyMove);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Move")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.Move);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Fix")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.Fix);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FixOk")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.FixOk);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Cancle")) 
                {
                    translator.PushSLGGameCityBuildingState(L, SLGGame.CityBuildingState.Cancle);
				}
                else 
                {
                    // Strings outside the seven registered names raise this Lua error; the return
                    // value is never used.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.CityBuildingState!");
				}
            }
            else
            {
                // Tables, booleans, nil and other non-number, non-string arguments end here, and
                // the message names the type received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CityBuildingState! Expect number or string, got + " + lua_type);
            }
            
            // One value, the resulting state, is returned to Lua.
            return 1;
        }
	}
}
