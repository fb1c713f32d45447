/*
 * Binds the SLGGame.SLGTutorialTriggerType enum into Lua via xLua. __Register publishes the five
 * members NONE, COMMON, MOVE_FOCUS_DONE, PROTOCOL and FAIL as fields of the type's class table and
 * adds __CastFrom. __CastFrom converts a Lua number or a member-name string into the enum and
 * pushes it as the single result. No instance methods or properties are registered.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	namespace CSObjectWrap
	{
		public class SLGGameSLGTutorialTriggerTypeWrap 
		{
			public static void __Register(IntPtr L)
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialTriggerType), L, translator, 0, 0, 0, 0,  -1);
				
				Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialTriggerType), L, translator, null, null
				    , null, null, null);

					// 6 is the five enum values plus __CastFrom. Keep it in step with the
					// RegisterObject and RegisterFunc calls that follow, which all target the
					// class table at -4.
					Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialTriggerType), L, null, 6, 0, 0);
				    Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGTutorialTriggerType.NONE);
				    Utils.RegisterObject(L, translator, -4, "COMMON", SLGGame.SLGTutorialTriggerType.COMMON);
				    Utils.RegisterObject(L, translator, -4, "MOVE_FOCUS_DONE", SLGGame.SLGTutorialTriggerType.MOVE_FOCUS_DONE);
				    Utils.RegisterObject(L, translator, -4, "PROTOCOL", SLGGame.SLGTutorialTriggerType.PROTOCOL);
				    Utils.RegisterObject(L, translator, -4, "FAIL", SLGGame.SLGTutorialTriggerType.FAIL);
				    
					
					Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
				Utils.EndClassRegister(typeof(SLGGame.SLGTutorialTriggerType), L, translator);
			}
			
			/// <summary>
			/// The attribute lets native Lua call this static method as a C function under
			/// ahead-of-time builds such as IL2CPP.
			/// </summary>
			[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
			static int __CastFrom(IntPtr L)
			{
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
                    // The cast accepts any integer, including ones that no member is declared
                    // with.
                    translator.PushSLGGameSLGTutorialTriggerType(L, (SLGGame.SLGTutorialTriggerType)LuaAPI.xlua_tointeger(L,1));
                }
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    // Names are tested in declaration order against the full string. For example,
                    // "FAIL" fails four comparisons before it matches, and "fail" matches none and
                    // reaches the error.
                    if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    {
                        translator.PushSLGGameSLGTutorialTriggerType(L, SLGGame.SLGTutorialTriggerType.NONE);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "COMMON"))
                    {
                        translator.PushSLGGameSLGTutorialTriggerType(L, SLGGame.SLGTutorialTriggerType.COMMON);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVE_FOCUS_DONE"))
                    {
                        translator.PushSLGGameSLGTutorialTriggerType(L, SLGGame.SLGTutorialTriggerType.MOVE_FOCUS_DONE);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "PROTOCOL"))
                    {
                        translator.PushSLGGameSLGTutorialTriggerType(L, SLGGame.SLGTutorialTriggerType.PROTOCOL);
                    }
                    else if(LuaAPI.xlua_is_eq_str(L, 1, "FAIL"))
                    {
                        translator.PushSLGGameSLGTutorialTriggerType(L, SLGGame.SLGTutorialTriggerType.FAIL);
                    }
				    else
				    {
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialTriggerType!");
				    }
                }
                else
                {
                    // nil, tables, booleans and userdata all land here, and the message includes
                    // the Lua type that was found.
                    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialTriggerType! Expect number or string, got + " + lua_type);
                }
				
				return 1;
			}
			
			
		}
		
	}
}
