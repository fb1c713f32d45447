/*
 * Exposes the SLGGame.CityHegemonyState enum to Lua. __Register builds a class table holding the
 * four named values and a __CastFrom function. __CastFrom turns a Lua number or member name into a
 * boxed enum value that it leaves on the Lua stack. The object side is registered with no methods,
 * getters or setters, so Lua reaches the values only through this class table.
 */
#pragma warning disable CS0219
using System;
using UnityEngine;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameCityHegemonyStateWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    // The translator is looked up by the state pointer, so each Lua state registers
		    // against its own translator.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.CityHegemonyState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.CityHegemonyState), L, translator, null, null, null, null, null);

            // The 5 matches the four RegisterObject calls plus __CastFrom below; it stays equal to
            // the number of fields this block adds.
            Utils.BeginClassRegister(typeof(SLGGame.CityHegemonyState), L, null, 5, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shield", SLGGame.CityHegemonyState.Shield);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Opening", SLGGame.CityHegemonyState.Opening);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Scramble", SLGGame.CityHegemonyState.Scramble);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Truce", SLGGame.CityHegemonyState.Truce);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.CityHegemonyState), L, translator);
        }
        
		/// <summary>
		/// The attribute lets AOT builds such as IL2CPP hand this static method to native Lua as a
		/// callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to the enum with no range check, so 99 still yields a
                // value even if no member has it.
                translator.PushSLGGameCityHegemonyState(L, (SLGGame.CityHegemonyState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// Argument 1 is compared against each member name in turn; a string matching
					// none of them reaches the error below.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Shield"))
					{
						translator.PushSLGGameCityHegemonyState(L, SLGGame.CityHegemonyState.Shield);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Opening"))
					{
						translator.PushSLGGameCityHegemonyState(L, SLGGame.CityHegemonyState.Opening);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Scramble"))
					{
						translator.PushSLGGameCityHegemonyState(L, SLGGame.CityHegemonyState.Scramble);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Truce"))
					{
						translator.PushSLGGameCityHegemonyState(L, SLGGame.CityHegemonyState.Truce);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.CityHegemonyState!");
					}
            }
            else 
            {
				// Nil, booleans, tables and any other non-number, non-string argument end here,
				// with the Lua type named in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CityHegemonyState! Expect number or string, got + " + lua_type);
            }

            // One value, the pushed enum, is returned to Lua on either success path.
            return 1;
        }
    }
}
