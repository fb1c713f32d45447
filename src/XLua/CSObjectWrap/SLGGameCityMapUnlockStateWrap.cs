/*
 * Exposes SLGGame.CityMapUnlockState to Lua. __Register stores None, Fog, Boss and Unlock in the
 * class table alongside a __CastFrom function. __CastFrom converts a Lua integer or one of those
 * four names into the enum and pushes it using the state's translator. Anything else raises a Lua
 * error.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameCityMapUnlockStateWrap 
    {
		public SLGGameCityMapUnlockStateWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.CityMapUnlockState);
            // Zero counts and null arrays mean values of this enum get no Lua-side methods or
            // properties.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // 5 is the four unlock states plus the __CastFrom entry.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.CityMapUnlockState.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Fog", SLGGame.CityMapUnlockState.Fog);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Boss", SLGGame.CityMapUnlockState.Boss);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Unlock", SLGGame.CityMapUnlockState.Unlock);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// The attribute lets native Lua invoke this static method under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// An integer is cast without validation, so a number with no declared name is
				// still pushed as a CityMapUnlockState.
				translator.PushSLGGameCityMapUnlockState(L, (SLGGame.CityMapUnlockState)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is compared in turn; "Unlock" matches only after None, Fog and Boss
                // have been ruled out.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameCityMapUnlockState(L, SLGGame.CityMapUnlockState.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Fog")) 
                {
                    translator.PushSLGGameCityMapUnlockState(L, SLGGame.CityMapUnlockState.Fog);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Boss")) 
                {
                    translator.PushSLGGameCityMapUnlockState(L, SLGGame.CityMapUnlockState.Boss);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Unlock")) 
                {
                    translator.PushSLGGameCityMapUnlockState(L, SLGGame.CityMapUnlockState.Unlock);
				}
                else 
                {
                    // A string naming none of the four states raises this error, which does not
                    // return normally.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.CityMapUnlockState!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CityMapUnlockState! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 leaves the single pushed state as the call's result.
            return 1;
        }
	}
}
