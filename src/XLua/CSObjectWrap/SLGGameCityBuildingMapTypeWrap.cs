/*
 * Publishes SLGGame.CityBuildingMapType to Lua. __Register writes six named values, None, NoFix,
 * Tree1, Tree2, Tree3 and Stone, into the class table and adds a __CastFrom function. __CastFrom
 * builds the enum from either an integer or one of those names and pushes it through the
 * ObjectTranslator found for the Lua state. Inputs of any other Lua type, or unmatched names,
 * raise Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameCityBuildingMapTypeWrap 
    {
		public SLGGameCityBuildingMapTypeWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.CityBuildingMapType);
            // Zero counts and null arrays leave the object side without methods, getters or
            // setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // 7 is the six map types registered below plus the __CastFrom entry.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.CityBuildingMapType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "NoFix", SLGGame.CityBuildingMapType.NoFix);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Tree1", SLGGame.CityBuildingMapType.Tree1);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Tree2", SLGGame.CityBuildingMapType.Tree2);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Tree3", SLGGame.CityBuildingMapType.Tree3);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Stone", SLGGame.CityBuildingMapType.Stone);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// Attribute required so native Lua can call this static method under ahead-of-time
		/// compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Reads the type of argument 1 and branches on number, then string, then everything
            // else.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast directly, so a number not equal to any of the six declared
				// values still yields a CityBuildingMapType.
				translator.PushSLGGameCityBuildingMapType(L, (SLGGame.CityBuildingMapType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are checked one at a time; "Tree2" fails None, NoFix and Tree1 before
                // matching on the fourth test.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NoFix")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.NoFix);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Tree1")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.Tree1);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Tree2")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.Tree2);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Tree3")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.Tree3);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone")) 
                {
                    translator.PushSLGGameCityBuildingMapType(L, SLGGame.CityBuildingMapType.Stone);
				}
                else 
                {
                    // A string like "Tree4" matches nothing here and produces this Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.CityBuildingMapType!");
				}
            }
            else
            {
                // The received LuaTypes value is appended to the message to show what was passed
                // instead.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CityBuildingMapType! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value, is left for Lua.
            return 1;
        }
	}
}
