/*
 * Registers SLGGame.ChatChannel for Lua. A class table receives the five named channels and a
 * __CastFrom function. __CastFrom maps a Lua integer, or one of the names None, World, Guild,
 * System or GuildRecruit, onto a ChatChannel and pushes it back. Both methods fetch the translator
 * for the given Lua state, so __Register has to have run on that state before scripts can reach
 * these names.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameChatChannelWrap 
    {
		public SLGGameChatChannelWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.ChatChannel);
            // No instance-side members are registered; the enum is reached only through its class
            // table.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // 6 counts the five channel values plus the __CastFrom entry.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.ChatChannel.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "World", SLGGame.ChatChannel.World);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Guild", SLGGame.ChatChannel.Guild);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "System", SLGGame.ChatChannel.System);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GuildRecruit", SLGGame.ChatChannel.GuildRecruit);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// Marked so the Lua runtime can invoke it as a native callback under ahead-of-time
		/// compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Stack slot 1 is the single argument; nil, tables, booleans and other types skip both
            // branches and reach the error below.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast straight to ChatChannel, and nothing checks that it equals one
				// of the five declared values.
				translator.PushSLGGameChatChannel(L, (SLGGame.ChatChannel)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in turn, so "GuildRecruit" passes four failed comparisons before
                // it matches.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameChatChannel(L, SLGGame.ChatChannel.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "World")) 
                {
                    translator.PushSLGGameChatChannel(L, SLGGame.ChatChannel.World);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Guild")) 
                {
                    translator.PushSLGGameChatChannel(L, SLGGame.ChatChannel.Guild);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "System")) 
                {
                    translator.PushSLGGameChatChannel(L, SLGGame.ChatChannel.System);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildRecruit")) 
                {
                    translator.PushSLGGameChatChannel(L, SLGGame.ChatChannel.GuildRecruit);
				}
                else 
                {
                    // A string such as "Private" matches none of the five names and raises this
                    // Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ChatChannel!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ChatChannel! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that one value, the pushed channel, is the result.
            return 1;
        }
	}
}
