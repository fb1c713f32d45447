/*
 * Registers SLGGame.PosShareType with a Lua state: the class table receives the five named values
 * None, Surface, Bookmark, Radar and Report and a __CastFrom converter, while instances get no
 * methods or properties. __CastFrom maps a Lua integer or one of those names to the enum and
 * leaves it on the stack as its one return value.
 */
using System;
using SLGGame;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGamePosShareTypeWrap
	{
		public SLGGamePosShareTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.PosShareType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.PosShareType), L, translator, null, null, null, null, null);

            // 6 matches the five constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.PosShareType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.PosShareType.None);
			Utils.RegisterObject(L, translator, -4, "Surface", SLGGame.PosShareType.Surface);
			Utils.RegisterObject(L, translator, -4, "Bookmark", SLGGame.PosShareType.Bookmark);
			Utils.RegisterObject(L, translator, -4, "Radar", SLGGame.PosShareType.Radar);
			Utils.RegisterObject(L, translator, -4, "Report", SLGGame.PosShareType.Report);

			// Uses the same -4 index as the constants, so it lands in the same class table and
			// must come before EndClassRegister.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.PosShareType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Example: __CastFrom(3) pushes (PosShareType)3; the value is not checked against
				// the five names.
				translator.PushSLGGamePosShareType(L, (SLGGame.PosShareType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					// A Lua string such as "Radar" is matched against each name in order and
					// pushes PosShareType.Radar.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGamePosShareType(L, SLGGame.PosShareType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Surface"))
					{
						translator.PushSLGGamePosShareType(L, SLGGame.PosShareType.Surface);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Bookmark"))
					{
						translator.PushSLGGamePosShareType(L, SLGGame.PosShareType.Bookmark);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Radar"))
					{
						translator.PushSLGGamePosShareType(L, SLGGame.PosShareType.Radar);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Report"))
					{
						translator.PushSLGGamePosShareType(L, SLGGame.PosShareType.Report);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.PosShareType!");
					}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.PosShareType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
	}
}
