/*
 * Binds the SLGGame.MainUILayout enum for Lua scripts. __Register creates a class table with the
 * None, MainCity, Common, LeftDown and RightDown values and a __CastFrom function. __CastFrom
 * reads argument 1. It pushes the cast value for a number or the named value for a matching
 * string, and raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameMainUILayoutWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters, setters or metamethods are registered, so each count
			// is zero and EndObjectRegister gets nulls.
			Utils.BeginObjectRegister(typeof(SLGGame.MainUILayout), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.MainUILayout), L, translator, null, null, null, null, null);
			// 6 equals the five layout values plus __CastFrom added below.
			Utils.BeginClassRegister(typeof(SLGGame.MainUILayout), L, null, 6, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.MainUILayout.None);
			Utils.RegisterObject(L, translator, -4, "MainCity", SLGGame.MainUILayout.MainCity);
			Utils.RegisterObject(L, translator, -4, "Common", SLGGame.MainUILayout.Common);
			Utils.RegisterObject(L, translator, -4, "LeftDown", SLGGame.MainUILayout.LeftDown);
			Utils.RegisterObject(L, translator, -4, "RightDown", SLGGame.MainUILayout.RightDown);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.MainUILayout), L, translator);
        }
		
		
		/// <summary>
		/// The attribute allows native code to call this method on AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // No range check is made: any integer becomes a MainUILayout, including ones that
			    // no member defines.
			    translator.PushSLGGameMainUILayout(L, (SLGGame.MainUILayout)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Matching runs top to bottom and stops at the first equal name, so the checks
				// must name the members exactly.
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameMainUILayout(L, SLGGame.MainUILayout.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MainCity"))
				{
					translator.PushSLGGameMainUILayout(L, SLGGame.MainUILayout.MainCity);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Common"))
				{
					translator.PushSLGGameMainUILayout(L, SLGGame.MainUILayout.Common);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftDown"))
				{
					translator.PushSLGGameMainUILayout(L, SLGGame.MainUILayout.LeftDown);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "RightDown"))
				{
					translator.PushSLGGameMainUILayout(L, SLGGame.MainUILayout.RightDown);
				}
				else
				{
					// An unknown name fails here and pushes no value.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.MainUILayout!");
				}
			}
			else
			{
				// The LuaTypes member name is appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MainUILayout! Expect number or string, got + " + lua_type);
			}

            // Returns the count of pushed results, which is one.
            return 1;
		}
		
		
		
	}
}
