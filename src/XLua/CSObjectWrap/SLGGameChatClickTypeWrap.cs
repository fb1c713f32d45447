/*
 * Exposes SLGGame.ChatClickType to Lua scripts. __Register places None, Coordinate,
 * DreamCompetition, Report and GuildRecruit into the type's class table, together with a
 * __CastFrom converter. __CastFrom accepts either a raw integer or one of those exact names and
 * pushes the matching ChatClickType via the state's ObjectTranslator. Any other input ends in a
 * Lua error rather than a default value.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameChatClickTypeWrap 
    {
		public SLGGameChatClickTypeWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.ChatClickType);
            // Zero instance methods, getters and setters are declared, and the null arrays leave
            // the object side empty.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // The count 6 equals the five click types below plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.ChatClickType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Coordinate", SLGGame.ChatClickType.Coordinate);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DreamCompetition", SLGGame.ChatClickType.DreamCompetition);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Report", SLGGame.ChatClickType.Report);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "GuildRecruit", SLGGame.ChatClickType.GuildRecruit);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// The callback attribute keeps this static method callable from native Lua code under
		/// ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only slot 1 is read; extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast accepts any integer, so numbers outside the declared members are still
				// pushed as ChatClickType values.
				translator.PushSLGGameChatClickType(L, (SLGGame.ChatClickType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // For example "Report" fails the None, Coordinate and DreamCompetition checks and
                // matches on the fourth comparison.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameChatClickType(L, SLGGame.ChatClickType.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Coordinate")) 
                {
                    translator.PushSLGGameChatClickType(L, SLGGame.ChatClickType.Coordinate);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DreamCompetition")) 
                {
                    translator.PushSLGGameChatClickType(L, SLGGame.ChatClickType.DreamCompetition);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Report")) 
                {
                    translator.PushSLGGameChatClickType(L, SLGGame.ChatClickType.Report);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildRecruit")) 
                {
                    translator.PushSLGGameChatClickType(L, SLGGame.ChatClickType.GuildRecruit);
				}
                else 
                {
                    // An unknown name raises a Lua error; control does not come back to the
                    // return.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ChatClickType!");
				}
            }
            else
            {
                // The message includes the LuaTypes value received, e.g. a boolean argument
                // reports that type.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ChatClickType! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one value, the ChatClickType, is returned to Lua.
            return 1;
        }
	}
}
