/*
 * Publishes SLGGame.EArmsType to Lua as three class-level constants, Apparatus, Science and
 * Astrology, plus a __CastFrom function that converts a Lua integer or member name into the enum
 * and pushes it.
 */
using System;
using SLGGame;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameEArmsTypeWrap
	{
		public SLGGameEArmsTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.EArmsType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.EArmsType), L, translator, null, null, null, null, null);

            // 4 is the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.EArmsType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Apparatus", SLGGame.EArmsType.Apparatus);
			Utils.RegisterObject(L, translator, -4, "Science", SLGGame.EArmsType.Science);
			Utils.RegisterObject(L, translator, -4, "Astrology", SLGGame.EArmsType.Astrology);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.EArmsType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number passes straight through a cast, so integers outside the named members
				// still produce an EArmsType value.
				translator.PushSLGGameEArmsType(L, (SLGGame.EArmsType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					// Only these three exact names match; any other string reaches the error
					// below.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Apparatus"))
					{
						translator.PushSLGGameEArmsType(L, SLGGame.EArmsType.Apparatus);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Science"))
					{
						translator.PushSLGGameEArmsType(L, SLGGame.EArmsType.Science);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Astrology"))
					{
						translator.PushSLGGameEArmsType(L, SLGGame.EArmsType.Astrology);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.EArmsType!");
					}
			}
			else
			{
				// Reached for nil, tables, booleans, other non-number and non-string types, or a
				// missing argument; luaL_error does not return.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.EArmsType! Expect number or string, got + " + lua_type);
			}
			
			// Returns the count of pushed results: the single enum value.
			return 1;
		}
	}
}
