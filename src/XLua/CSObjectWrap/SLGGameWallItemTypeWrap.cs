/*
 * Exposes SLGGame.WallItemType to Lua: __Register adds HelpDefense, MyselfDefense and WallDurable
 * as class-table constants along with __CastFrom, which turns a Lua integer or one of those names
 * into the enum value and pushes it.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameWallItemTypeWrap
	{
		public SLGGameWallItemTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Passes null for every member list because the counts above were all zero, so values
			// of this type carry no members in Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.WallItemType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.WallItemType), L, translator, null, null, null, null, null);

            // 4 covers the three constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.WallItemType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "HelpDefense", SLGGame.WallItemType.HelpDefense);
			Utils.RegisterObject(L, translator, -4, "MyselfDefense", SLGGame.WallItemType.MyselfDefense);
			Utils.RegisterObject(L, translator, -4, "WallDurable", SLGGame.WallItemType.WallDurable);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.WallItemType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Cast without a range check: 7 yields a WallItemType value of 7 whether or not a
				// member has it.
				translator.PushSLGGameWallItemType(L, (SLGGame.WallItemType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					if(LuaAPI.xlua_is_eq_str(L, 1, "HelpDefense"))
					{
						translator.PushSLGGameWallItemType(L, SLGGame.WallItemType.HelpDefense);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "MyselfDefense"))
					{
						translator.PushSLGGameWallItemType(L, SLGGame.WallItemType.MyselfDefense);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "WallDurable"))
					{
						translator.PushSLGGameWallItemType(L, SLGGame.WallItemType.WallDurable);
					}
					else
					{
						// Reached by any string other than the three names; luaL_error never
						// returns.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.WallItemType!");
					}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.WallItemType! Expect number or string, got + " + lua_type);
			}
			
			// The single pushed value is returned to Lua.
			return 1;
		}
	}
}
