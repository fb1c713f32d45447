/*
 * Publishes SLGBuildingAreaColorType to Lua through xLua. __Register adds the three members as
 * class-table constants beside a __CastFrom function. That function converts a Lua number or exact
 * member name into the enum, and both methods push values through the translator for the Lua
 * state. Adding a member means editing the list, the count and the string chain together.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGBuildingAreaColorTypeWrap
	{
        /// <summary>
        /// Must run once for each Lua state; object registration is completed before class
        /// registration starts.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGBuildingAreaColorType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Three constants plus __CastFrom give the count of 4; a null creator means no
			// constructor from Lua.
			Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAN_BUILD", SLGBuildingAreaColorType.CAN_BUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NOT_CAN_BUILD", SLGBuildingAreaColorType.NOT_CAN_BUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUILD_OCCUPY", SLGBuildingAreaColorType.BUILD_OCCUPY);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check: a number such as 10 becomes an enum holding 10 rather than an
				// error.
				translator.PushSLGBuildingAreaColorType(L, (SLGBuildingAreaColorType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matched on the exact spelling, so "NOT_CAN_BUILD" works while "not_can_build" or
                // the string "1" raise the string error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "CAN_BUILD"))
                {
                    translator.PushSLGBuildingAreaColorType(L, SLGBuildingAreaColorType.CAN_BUILD);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NOT_CAN_BUILD"))
                {
                    translator.PushSLGBuildingAreaColorType(L, SLGBuildingAreaColorType.NOT_CAN_BUILD);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILD_OCCUPY"))
                {
                    translator.PushSLGBuildingAreaColorType(L, SLGBuildingAreaColorType.BUILD_OCCUPY);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGBuildingAreaColorType!");
                }
            }
            else
            {
                // Tables, booleans, nil and a missing argument end here, with the LuaTypes name
                // appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBuildingAreaColorType! Expect number or string, got + " + lua_type);
            }
			// Exactly one value is on the stack for Lua to receive.
			return 1;
		}
	}
}
