/*
 * Lets Lua code read and build SLGGame.GuildCheckState values. __Register fills a class table with
 * the five named values and a __CastFrom function, and registers nothing per instance. __CastFrom
 * turns the first Lua argument into the enum: a number is cast as it is, and a string must equal
 * one of the five names. Any other input raises a Lua error instead of returning a value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGuildCheckStateWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because the enum exposes no instance members to Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.GuildCheckState), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.GuildCheckState), L, translator, null, null, null, null, null);
			// The 6 is the five values registered below plus __CastFrom; keep it in step when
			// members change.
			Utils.BeginClassRegister(typeof(SLGGame.GuildCheckState), L, null, 6, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "HaveGuild", SLGGame.GuildCheckState.HaveGuild);
			Utils.RegisterObject(L, translator, -4, "Free", SLGGame.GuildCheckState.Free);
			Utils.RegisterObject(L, translator, -4, "Invited", SLGGame.GuildCheckState.Invited);
			Utils.RegisterObject(L, translator, -4, "CancelApply", SLGGame.GuildCheckState.CancelApply);
			Utils.RegisterObject(L, translator, -4, "Apply", SLGGame.GuildCheckState.Apply);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.GuildCheckState), L, translator);
        }
		
		
		/// <summary>
		/// The attribute marks this static method as callable from native Lua code, which AOT
		/// platforms need.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast straight to the enum, so a value outside the named members
			    // is accepted and pushed as is.
			    translator.PushSLGGameGuildCheckState(L, (SLGGame.GuildCheckState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are compared in declaration order, and the first one that matches is
				// pushed.
				if(LuaAPI.xlua_is_eq_str(L, 1, "HaveGuild"))
				{
					translator.PushSLGGameGuildCheckState(L, SLGGame.GuildCheckState.HaveGuild);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Free"))
				{
					translator.PushSLGGameGuildCheckState(L, SLGGame.GuildCheckState.Free);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Invited"))
				{
					translator.PushSLGGameGuildCheckState(L, SLGGame.GuildCheckState.Invited);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CancelApply"))
				{
					translator.PushSLGGameGuildCheckState(L, SLGGame.GuildCheckState.CancelApply);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Apply"))
				{
					translator.PushSLGGameGuildCheckState(L, SLGGame.GuildCheckState.Apply);
				}
				else
				{
					// A string that matches none of the five names is rejected, so the error
					// message covers every remaining string.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildCheckState!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildCheckState! Expect number or string, got + " + lua_type);
			}

            // Exactly one value has been pushed on each path that reaches here.
            return 1;
		}
		
		
		
	}
}
