/*
 * Binds SLGGame.ChatType into Lua. __Register adds the Text, Emoji, Coordinate, GuildInfo and
 * WarReport values to the class table and registers __CastFrom. __CastFrom converts a number or
 * one of those five names into a ChatType pushed onto the Lua stack. This enum has no None member,
 * so an unrecognised name is an error rather than a fallback.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameChatTypeWrap 
    {
		public SLGGameChatTypeWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.ChatType);
            // Nothing is registered for enum instances; only the class table below carries
            // entries.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // 6 is the five chat types plus the __CastFrom function.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Text", SLGGame.ChatType.Text);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Emoji", SLGGame.ChatType.Emoji);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Coordinate", SLGGame.ChatType.Coordinate);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GuildInfo", SLGGame.ChatType.GuildInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "WarReport", SLGGame.ChatType.WarReport);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// Lets the native Lua side call this method directly when code is compiled ahead of time.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Any Lua type other than number or string is rejected in the final else branch.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are converted by a plain cast, with no check that the value is one of
				// the five names.
				translator.PushSLGGameChatType(L, (SLGGame.ChatType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each branch compares the argument with one name, so "WarReport" is only
                // recognised by the fifth comparison.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Text")) 
                {
                    translator.PushSLGGameChatType(L, SLGGame.ChatType.Text);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Emoji")) 
                {
                    translator.PushSLGGameChatType(L, SLGGame.ChatType.Emoji);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Coordinate")) 
                {
                    translator.PushSLGGameChatType(L, SLGGame.ChatType.Coordinate);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildInfo")) 
                {
                    translator.PushSLGGameChatType(L, SLGGame.ChatType.GuildInfo);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarReport")) 
                {
                    translator.PushSLGGameChatType(L, SLGGame.ChatType.WarReport);
				}
                else 
                {
                    // A string naming none of the five types raises this Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ChatType!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ChatType! Expect number or string, got + " + lua_type);
            }
            
            // Signals one return value, the ChatType just pushed.
            return 1;
        }
	}
}
