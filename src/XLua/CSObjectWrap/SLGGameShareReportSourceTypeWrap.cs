/*
 * Exposes SLGGame.ShareReportSourceType to Lua. __Register puts the None, Self and Other values
 * and a __CastFrom function in the class table. __CastFrom maps a Lua number by direct cast, or a
 * matching name string, to the enum value it pushes; any other argument raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameShareReportSourceTypeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts mean values of this enum carry no Lua-side instance methods or
			// fields.
			Utils.BeginObjectRegister(typeof(SLGGame.ShareReportSourceType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.ShareReportSourceType), L, translator, null, null, null, null, null);
			// 4 is the three values plus __CastFrom registered below.
			Utils.BeginClassRegister(typeof(SLGGame.ShareReportSourceType), L, null, 4, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.ShareReportSourceType.None);
			Utils.RegisterObject(L, translator, -4, "Self", SLGGame.ShareReportSourceType.Self);
			Utils.RegisterObject(L, translator, -4, "Other", SLGGame.ShareReportSourceType.Other);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.ShareReportSourceType), L, translator);
        }
		
		
		/// <summary>
		/// The attribute allows native Lua code to call this method on AOT platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The number is cast unchecked, so values outside None, Self and Other are still
			    // pushed.
			    translator.PushSLGGameShareReportSourceType(L, (SLGGame.ShareReportSourceType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameShareReportSourceType(L, SLGGame.ShareReportSourceType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Self"))
				{
					translator.PushSLGGameShareReportSourceType(L, SLGGame.ShareReportSourceType.Self);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Other"))
				{
					translator.PushSLGGameShareReportSourceType(L, SLGGame.ShareReportSourceType.Other);
				}
				else
				{
					// A string other than the three names is rejected with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.ShareReportSourceType!");
				}
			}
			else
			{
				// Any argument that is neither a number nor a string fails here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ShareReportSourceType! Expect number or string, got + " + lua_type);
			}

            // One value has been pushed.
            return 1;
		}
		
		
		
	}
}
