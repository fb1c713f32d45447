/*
 * Makes the SLGGame.GuildTogType enum usable from Lua through xLua. __Register puts the GuildInfo,
 * GuildMember, GuildCity and GuildApply values and a __CastFrom function in the class table for
 * state L. __CastFrom turns a number, or one of those four names, into the enum and pushes it as
 * its single result.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameGuildTogTypeWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            // Looked up on each call from L, since each Lua state has its own translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.GuildTogType);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 5 is the four values below plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildInfo", SLGGame.GuildTogType.GuildInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildMember", SLGGame.GuildTogType.GuildMember);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildCity", SLGGame.GuildTogType.GuildCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildApply", SLGGame.GuildTogType.GuildApply);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        /// <summary>
        /// The static field keeps this delegate referenced for as long as Lua may call it from
        /// native code.
        /// </summary>
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					// Any integer is cast without a range check, so a number that no member names
					// still becomes a GuildTogType.
					translator.PushSLGGameGuildTogType(L, (SLGGame.GuildTogType)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "GuildInfo"))
					{
						translator.PushSLGGameGuildTogType(L, SLGGame.GuildTogType.GuildInfo);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildMember"))
					{
						translator.PushSLGGameGuildTogType(L, SLGGame.GuildTogType.GuildMember);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildCity"))
					{
						translator.PushSLGGameGuildTogType(L, SLGGame.GuildTogType.GuildCity);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildApply"))
					{
						translator.PushSLGGameGuildTogType(L, SLGGame.GuildTogType.GuildApply);
					}
					
					else
                    {
						// Only a string equal to none of the four names arrives here, and it
						// raises a Lua error.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildTogType!");
					}
					
				}
                else
                {
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildTogType! Expect number or string, got + " + lua_type);
				}

				// One value was pushed, and 1 is the number of results Lua takes from the stack.
				return 1;
        }
		
		

    }
}
