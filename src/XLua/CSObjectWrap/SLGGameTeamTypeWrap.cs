/*
 * Makes SLGGame.TeamType available to Lua. Its six members, four normal teams and two arena teams,
 * are registered in the class table together with a __CastFrom converter. __CastFrom accepts a
 * number or an exact member name, pushes the matching enum value, and raises a Lua error for any
 * other string or type. The object table gets no methods, getters or setters.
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
    public class SLGGameTeamTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    // The per-state translator is fetched first because every RegisterObject call below
		    // needs it to push boxed enum values.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.TeamType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.TeamType), L, translator, null, null, null, null, null);

            // The 7 counts the six TeamType members plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.TeamType), L, null, 7, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalTeamOne", SLGGame.TeamType.NormalTeamOne);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalTeamTwo", SLGGame.TeamType.NormalTeamTwo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalTeamThird", SLGGame.TeamType.NormalTeamThird);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalTeamFourth", SLGGame.TeamType.NormalTeamFourth);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArenaAttack", SLGGame.TeamType.ArenaAttack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArenaDefend", SLGGame.TeamType.ArenaDefend);
			// __CastFrom sits in the same class table as the values, beside the members.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.TeamType), L, translator);
        }
        
		/// <summary>
		/// Marked for AOT builds so native Lua can call this static method.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A numeric argument is cast directly, so a number outside the six members is not
                // rejected and becomes an unnamed TeamType value.
                translator.PushSLGGameTeamType(L, (SLGGame.TeamType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// The four normal team names are tried first and the two arena names after
					// them; the first exact match is pushed.
					if(LuaAPI.xlua_is_eq_str(L, 1, "NormalTeamOne"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.NormalTeamOne);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalTeamTwo"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.NormalTeamTwo);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalTeamThird"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.NormalTeamThird);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalTeamFourth"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.NormalTeamFourth);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ArenaAttack"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.ArenaAttack);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ArenaDefend"))
					{
						translator.PushSLGGameTeamType(L, SLGGame.TeamType.ArenaDefend);
					}
					else
					{
						// Reached only when the string equals none of the six names.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.TeamType!");
					}
            }
            else 
            {
				// Nil, booleans, tables and other unsupported types end here, with the received
				// Lua type in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.TeamType! Expect number or string, got + " + lua_type);
            }

            // Returns one value, the TeamType pushed by the matching branch.
            return 1;
        }
    }
}
