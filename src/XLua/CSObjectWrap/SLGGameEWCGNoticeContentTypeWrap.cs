/*
 * Exposes the SLGGame.EWCGNoticeContentType enum to Lua. __Register builds an instance side with
 * no members, then a class table that holds the two named values and a __CastFrom converter.
 * __CastFrom turns a Lua number or a member-name string into an enum value, pushes it back to Lua,
 * and raises a Lua error for anything else.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameEWCGNoticeContentTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.EWCGNoticeContentType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count of 3 matches the entries added below, two values plus __CastFrom, and
		    // stays in step with them when a value is added.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "TEXT", SLGGame.EWCGNoticeContentType.TEXT);
			Utils.RegisterObject(L, translator, -4, "IMAGE", SLGGame.EWCGNoticeContentType.IMAGE);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A number is cast straight to the enum without being checked against the declared
            // members, so 7 gives an enum value holding 7.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameEWCGNoticeContentType(L, (SLGGame.EWCGNoticeContentType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "TEXT"))
                {
                    translator.PushSLGGameEWCGNoticeContentType(L, SLGGame.EWCGNoticeContentType.TEXT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IMAGE"))
                {
                    translator.PushSLGGameEWCGNoticeContentType(L, SLGGame.EWCGNoticeContentType.IMAGE);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.EWCGNoticeContentType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.EWCGNoticeContentType! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
    }
    
}
