/*
 * Makes SLGGame.GuildApplyState usable from Lua through xLua. __Register puts Apply, Applyed and
 * Join, plus __CastFrom, into the class table for the state L. __CastFrom converts a Lua number,
 * or one of those names, into the enum value and leaves it on the stack as the one return value.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameGuildApplyStateWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.GuildApplyState);
            // Enum values expose no instance members, so the object side is registered with all
            // its counts at zero.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 4 is the three values below plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Apply", SLGGame.GuildApplyState.Apply);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Applyed", SLGGame.GuildApplyState.Applyed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Join", SLGGame.GuildApplyState.Join);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only slot 1 is read, and any further arguments are ignored.
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					// An integer outside the named members still casts, because C# does not
					// range-check enum casts. For example, 99 yields a GuildApplyState that no
					// member names.
					translator.PushSLGGameGuildApplyState(L, (SLGGame.GuildApplyState)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "Apply"))
					{
						translator.PushSLGGameGuildApplyState(L, SLGGame.GuildApplyState.Apply);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Applyed"))
					{
						translator.PushSLGGameGuildApplyState(L, SLGGame.GuildApplyState.Applyed);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Join"))
					{
						translator.PushSLGGameGuildApplyState(L, SLGGame.GuildApplyState.Join);
					}
					
					else
                    {
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildApplyState!");
					}
					
				}
                else
                {
					// Tables, booleans, nil and every other type that is not a number or a string
					// raise a Lua error naming the type received.
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildApplyState! Expect number or string, got + " + lua_type);
				}

				return 1;
        }
		
		

    }
}
