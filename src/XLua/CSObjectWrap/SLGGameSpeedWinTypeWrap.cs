/*
 * Lets Lua code use SLGGame.SpeedWinType. __Register sets up an instance side with no members,
 * then places nine named values and __CastFrom on the class table. __CastFrom converts its first
 * argument: an integer is cast straight to the enum, a string is looked up among the nine names,
 * and anything else raises a Lua error. The resulting value is pushed through the translator for
 * this state and returned as one result.
 */
using System;
using SLGGame;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameSpeedWinTypeWrap
	{
		public SLGGameSpeedWinTypeWrap()
		{
			
		}
		
		
		public static void __Register(IntPtr L)
		{
			// Fetched once and reused by every registration call that follows.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.SpeedWinType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.SpeedWinType), L, translator, null, null, null, null, null);

            // 10 is the nine constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.SpeedWinType), L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.SpeedWinType.None);
			Utils.RegisterObject(L, translator, -4, "BuildingSpeed", SLGGame.SpeedWinType.BuildingSpeed);
			Utils.RegisterObject(L, translator, -4, "ScienceSpeed", SLGGame.SpeedWinType.ScienceSpeed);
			// The Lua-side name is AtrologySpeed, spelled as the member, so scripts must use that
			// spelling.
			Utils.RegisterObject(L, translator, -4, "AtrologySpeed", SLGGame.SpeedWinType.AtrologySpeed);
			Utils.RegisterObject(L, translator, -4, "ApparatusSpeed", SLGGame.SpeedWinType.ApparatusSpeed);
			Utils.RegisterObject(L, translator, -4, "RecruitOrCureSpeed", SLGGame.SpeedWinType.RecruitOrCureSpeed);
			Utils.RegisterObject(L, translator, -4, "WallRecoverSpeed", SLGGame.SpeedWinType.WallRecoverSpeed);
			Utils.RegisterObject(L, translator, -4, "ForgeSpeed", SLGGame.SpeedWinType.ForgeSpeed);
			Utils.RegisterObject(L, translator, -4, "PubTaskSpeed", SLGGame.SpeedWinType.PubTaskSpeed);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.SpeedWinType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			// Fetched again on each call because the callback receives only the raw state pointer
			// L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Example: __CastFrom(0) pushes (SpeedWinType)0; an integer with no named member
				// is pushed just the same.
				translator.PushSLGGameSpeedWinType(L, (SLGGame.SpeedWinType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
					// At most nine exact compares; the string path rejects anything that is not a
					// registered name, including "AstrologySpeed", which differs from the
					// registered "AtrologySpeed".
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.BuildingSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ScienceSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.ScienceSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "AtrologySpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.AtrologySpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ApparatusSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.ApparatusSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "RecruitOrCureSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.RecruitOrCureSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "WallRecoverSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.WallRecoverSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ForgeSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.ForgeSpeed);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "PubTaskSpeed"))
					{
						translator.PushSLGGameSpeedWinType(L, SLGGame.SpeedWinType.PubTaskSpeed);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.SpeedWinType!");
					}
			}
			else
			{
				// Reached for nil, tables, booleans, userdata or a missing argument; luaL_error
				// does not return.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SpeedWinType! Expect number or string, got + " + lua_type);
			}
			
			// One result: the enum value pushed in whichever branch ran.
			return 1;
		}
	}
}
