/*
 * Makes the SLGGame.GuildApplyMode enum usable from Lua through xLua by registering its Free and
 * Apply values and a __CastFrom converter in the class table. __CastFrom accepts either an
 * integer, which it casts as is, or one of those two names. It pushes the matching enum value as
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
    public class SLGGameGuildApplyModeWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.GuildApplyMode);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 3 is the two enum values plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Free", SLGGame.GuildApplyMode.Free);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Apply", SLGGame.GuildApplyMode.Apply);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		/// <summary>
		/// The attribute lets native code invoke this static callback on ahead-of-time compiled
		/// platforms such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					translator.PushSLGGameGuildApplyMode(L, (SLGGame.GuildApplyMode)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // Each name is compared in turn against stack slot 1, and a string that
                    // matches neither name reaches the error branch.
                    if (LuaAPI.xlua_is_eq_str(L, 1, "Free"))
					{
						translator.PushSLGGameGuildApplyMode(L, SLGGame.GuildApplyMode.Free);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Apply"))
					{
						translator.PushSLGGameGuildApplyMode(L, SLGGame.GuildApplyMode.Apply);
					}
					
					else
                    {
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildApplyMode!");
					}
					
				}
                else
                {
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildApplyMode! Expect number or string, got + " + lua_type);
				}

				// Exactly one value was pushed, so 1 tells Lua how many results to take from the
				// stack.
				return 1;
        }
		
		

    }
}
