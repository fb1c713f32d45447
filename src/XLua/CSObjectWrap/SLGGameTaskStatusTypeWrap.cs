/*
 * Registers SLGGame.TaskStatusType with xLua so that Lua sees UnReach, Reach and Recieved as
 * fields of the type's class table. Lua can also call __CastFrom to obtain the enum from a number
 * or one of those names. These member names are the same as those registered for RewardBoxState,
 * but the two enums get separate class tables and separate Push calls. A value from one is
 * therefore never produced by the other's __CastFrom.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
		public class SLGGameTaskStatusTypeWrap 
		{
			public static void __Register(IntPtr L)
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Utils.BeginObjectRegister(typeof(SLGGame.TaskStatusType), L, translator, 0, 0, 0, 0,  -1);
				
				Utils.EndObjectRegister(typeof(SLGGame.TaskStatusType), L, translator, null, null
				    , null, null, null);

					// 4 equals the three values plus __CastFrom, all written into the class table
					// at -4.
					Utils.BeginClassRegister(typeof(SLGGame.TaskStatusType), L, null, 4, 0, 0);
				    Utils.RegisterObject(L, translator, -4, "UnReach", SLGGame.TaskStatusType.UnReach);
				    Utils.RegisterObject(L, translator, -4, "Reach", SLGGame.TaskStatusType.Reach);
				    Utils.RegisterObject(L, translator, -4, "Recieved", SLGGame.TaskStatusType.Recieved);
				    
					
					Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
				Utils.EndClassRegister(typeof(SLGGame.TaskStatusType), L, translator);
			}
			
			[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
			static int __CastFrom(IntPtr L)
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    // The integer is cast with no range check, so numbers without a declared
                    // member pass through.
                    translator.PushSLGGameTaskStatusType(L, (SLGGame.TaskStatusType)LuaAPI.xlua_tointeger(L,1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // A string must equal one member name exactly, and other strings reach the
                    // error below.
                    if(LuaAPI.xlua_is_eq_str(L, 1, "UnReach"))
                    {
                        translator.PushSLGGameTaskStatusType(L, SLGGame.TaskStatusType.UnReach);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Reach"))
                    {
                        translator.PushSLGGameTaskStatusType(L, SLGGame.TaskStatusType.Reach);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Recieved"))
                    {
                        translator.PushSLGGameTaskStatusType(L, SLGGame.TaskStatusType.Recieved);
                    }
				    else
				    {
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.TaskStatusType!");
				    }
                }
                else
                {
                    // Any type besides number or string raises a Lua error that names the type
                    // received.
                    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.TaskStatusType! Expect number or string, got + " + lua_type);
                }
				
				return 1;
			}
			
			
		}
		
	}
}
