/*
 * Makes the SLGGame.PubTaskStatusType enum reachable from Lua through xLua. __Register fills the
 * type's Lua class table with the three named values and a __CastFrom function. Lua code reads the
 * values by name and calls __CastFrom to turn a number or a member-name string into that enum.
 * Both methods look up the ObjectTranslator bound to the given Lua state, so __Register has to
 * have run on that state before scripts use the type.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
		public class SLGGamePubTaskStatusTypeWrap 
		{
			public static void __Register(IntPtr L)
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Utils.BeginObjectRegister(typeof(SLGGame.PubTaskStatusType), L, translator, 0, 0, 0, 0,  -1);
				
				Utils.EndObjectRegister(typeof(SLGGame.PubTaskStatusType), L, translator, null, null
				    , null, null, null);

					// 4 counts the three values plus __CastFrom. The -4 in the calls below
					// addresses the class table that this call leaves on the stack.
					Utils.BeginClassRegister(typeof(SLGGame.PubTaskStatusType), L, null, 4, 0, 0);
				    Utils.RegisterObject(L, translator, -4, "Undone", SLGGame.PubTaskStatusType.Undone);
				    Utils.RegisterObject(L, translator, -4, "Processing", SLGGame.PubTaskStatusType.Processing);
				    Utils.RegisterObject(L, translator, -4, "Completed", SLGGame.PubTaskStatusType.Completed);
				    
					
					Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
				Utils.EndClassRegister(typeof(SLGGame.PubTaskStatusType), L, translator);
			}
			
			[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
			static int __CastFrom(IntPtr L)
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    // The cast does no range check, so an integer without a named member still
                    // comes back as this enum.
                    translator.PushSLGGamePubTaskStatusType(L, (SLGGame.PubTaskStatusType)LuaAPI.xlua_tointeger(L,1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if(LuaAPI.xlua_is_eq_str(L, 1, "Undone"))
                    {
                        translator.PushSLGGamePubTaskStatusType(L, SLGGame.PubTaskStatusType.Undone);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Processing"))
                    {
                        translator.PushSLGGamePubTaskStatusType(L, SLGGame.PubTaskStatusType.Processing);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "Completed"))
                    {
                        translator.PushSLGGamePubTaskStatusType(L, SLGGame.PubTaskStatusType.Completed);
                    }
				    else
				    {
                        // luaL_error raises a Lua error in the calling script, so an argument
                        // string must equal a member name exactly.
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.PubTaskStatusType!");
				    }
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.PubTaskStatusType! Expect number or string, got + " + lua_type);
                }
				
				return 1;
			}
			
			
		}
		
	}
}
