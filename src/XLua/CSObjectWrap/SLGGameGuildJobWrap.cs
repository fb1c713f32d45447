/*
 * Makes the SLGGame.GuildJob enum usable from Lua through xLua. __Register fills the class table
 * of state L with President, VicePresident, Guardian, Elite and Member, plus __CastFrom.
 * __CastFrom resolves a number by direct cast and a string by comparing it with those five names
 * in order. It then pushes one enum value or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameGuildJobWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.GuildJob);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 6 is the five job values plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "President", SLGGame.GuildJob.President);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VicePresident", SLGGame.GuildJob.VicePresident);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Guardian", SLGGame.GuildJob.Guardian);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Elite", SLGGame.GuildJob.Elite);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Member", SLGGame.GuildJob.Member);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        /// <summary>
        /// The static field holds a reference to the delegate, so the garbage collector does not
        /// reclaim it while Lua keeps a native pointer to it.
        /// </summary>
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					// No range check happens here: any integer becomes a GuildJob, including
					// values that have no named member.
					translator.PushSLGGameGuildJob(L, (SLGGame.GuildJob)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "President"))
					{
						translator.PushSLGGameGuildJob(L, SLGGame.GuildJob.President);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "VicePresident"))
					{
						translator.PushSLGGameGuildJob(L, SLGGame.GuildJob.VicePresident);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Guardian"))
					{
						translator.PushSLGGameGuildJob(L, SLGGame.GuildJob.Guardian);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Elite"))
					{
						translator.PushSLGGameGuildJob(L, SLGGame.GuildJob.Elite);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Member"))
					{
						translator.PushSLGGameGuildJob(L, SLGGame.GuildJob.Member);
					}
					
					else
                    {
						// Reached only for a string that equals none of the five names.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildJob!");
					}
					
				}
                else
                {
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildJob! Expect number or string, got + " + lua_type);
				}

				// One enum value is on the stack at this point, and returning 1 hands it to the
				// Lua caller.
				return 1;
        }
		
		

    }
}
