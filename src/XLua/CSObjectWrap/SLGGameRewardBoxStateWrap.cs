/*
 * Gives Lua access to the SLGGame.RewardBoxState enum through xLua. Registration puts UnReach,
 * Reach and Recieved into the type's class table under those names, together with a __CastFrom
 * function that builds the enum from a Lua number or one of those three strings. Nothing is
 * registered for instances, so values in Lua have no members of their own.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
		public class SLGGameRewardBoxStateWrap 
		{
			public static void __Register(IntPtr L)
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Utils.BeginObjectRegister(typeof(SLGGame.RewardBoxState), L, translator, 0, 0, 0, 0,  -1);
				
				Utils.EndObjectRegister(typeof(SLGGame.RewardBoxState), L, translator, null, null
				    , null, null, null);

					// The 4 counts the three values plus __CastFrom, and each later call writes
					// into the class table at stack index -4.
					Utils.BeginClassRegister(typeof(SLGGame.RewardBoxState), L, null, 4, 0, 0);
				    Utils.RegisterObject(L, translator, -4, "UnReach", SLGGame.RewardBoxState.UnReach);
				    Utils.RegisterObject(L, translator, -4, "Reach", SLGGame.RewardBoxState.Reach);
				    Utils.RegisterObject(L, translator, -4, "Recieved", SLGGame.RewardBoxState.Recieved);
				    
					
					Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
				Utils.EndClassRegister(typeof(SLGGame.RewardBoxState), L, translator);
			}
			
			[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
			static int __CastFrom(IntPtr L)
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only the first Lua argument is read. A number or a string selects a branch, and
			    // every other type ends in the error below.
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    // A numeric argument is read as an integer and cast without checking that it
                    // names a member.
                    translator.PushSLGGameRewardBoxState(L, (SLGGame.RewardBoxState)LuaAPI.xlua_tointeger(L,1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if(LuaAPI.xlua_is_eq_str(L, 1, "UnReach"))
                    {
                        translator.PushSLGGameRewardBoxState(L, SLGGame.RewardBoxState.UnReach);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Reach"))
                    {
                        translator.PushSLGGameRewardBoxState(L, SLGGame.RewardBoxState.Reach);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Recieved"))
                    {
                        translator.PushSLGGameRewardBoxState(L, SLGGame.RewardBoxState.Recieved);
                    }
				    else
				    {
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RewardBoxState!");
				    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RewardBoxState! Expect number or string, got + " + lua_type);
                }
				
				// Returning 1 tells Lua that one value, the pushed enum, is the result.
				return 1;
			}
			
			
		}
		
	}
}
