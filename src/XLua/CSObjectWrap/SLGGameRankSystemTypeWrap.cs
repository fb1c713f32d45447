/*
 * Exposes the SLGGame.RankSystemType enum to Lua through XLua. __Register runs for one Lua state.
 * It attaches an empty instance metatable, then fills the class table with each named enum value
 * and a __CastFrom converter. Lua scripts can then read members such as RankSystemType.BronzeArena
 * directly, or call __CastFrom with a number or a member name to get an enum value. Both methods
 * look up the ObjectTranslator bound to the same state L, so the pool must already hold a
 * translator for that state before either runs.
 */
using System;
using System.Linq;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using SLGGame;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only binding with no fields; everything it sets up lives in the Lua state and its
    /// translator.
    /// </summary>
    public class SLGGameRankSystemTypeWrap 
    {
		/// <summary>
		/// Must run before Lua code touches the type. The object and class Begin/End calls stay
		/// paired and in this order, because the class-field calls between them write into the
		/// table that BeginClassRegister prepares.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.RankSystemType);
			// All four member counts are zero, so enum values get no instance methods, getters or
			// setters here and the object side is opened and closed again with null tables.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 21 is the class-field count: the 20 enum members registered below plus __CastFrom.
            // Adding or removing a member should keep this number in step.
            Utils.BeginClassRegister(type, L, null, 21, 0, 0);
			
			// Index -4 is the class table as left on the stack by BeginClassRegister; each call
			// stores one enum value under its member name.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RankSystemType.None);
			Utils.RegisterObject(L, translator, -4, "PlayerFightPowerRank", SLGGame.RankSystemType.PlayerFightPowerRank);
			Utils.RegisterObject(L, translator, -4, "PlayerStrengthRank", SLGGame.RankSystemType.PlayerStrengthRank);
			Utils.RegisterObject(L, translator, -4, "PlayerMilitaryPowerRank", SLGGame.RankSystemType.PlayerMilitaryPowerRank);
			Utils.RegisterObject(L, translator, -4, "GuildStrengthRank", SLGGame.RankSystemType.GuildStrengthRank);
			Utils.RegisterObject(L, translator, -4, "GuildForceRank", SLGGame.RankSystemType.GuildForceRank);
			Utils.RegisterObject(L, translator, -4, "BronzeArena", SLGGame.RankSystemType.BronzeArena);
			Utils.RegisterObject(L, translator, -4, "ActivityInfernal1", SLGGame.RankSystemType.ActivityInfernal1);
			Utils.RegisterObject(L, translator, -4, "ActivityInfernal2", SLGGame.RankSystemType.ActivityInfernal2);
			Utils.RegisterObject(L, translator, -4, "ActivityInfernal3", SLGGame.RankSystemType.ActivityInfernal3);
			Utils.RegisterObject(L, translator, -4, "ActivityInfernal4", SLGGame.RankSystemType.ActivityInfernal4);
			Utils.RegisterObject(L, translator, -4, "ActivitySingle1", SLGGame.RankSystemType.ActivitySingle1);
			Utils.RegisterObject(L, translator, -4, "ActivitySingle2", SLGGame.RankSystemType.ActivitySingle2);
			Utils.RegisterObject(L, translator, -4, "ActivitySingle3", SLGGame.RankSystemType.ActivitySingle3);
			Utils.RegisterObject(L, translator, -4, "ActivitySingle4", SLGGame.RankSystemType.ActivitySingle4);
			Utils.RegisterObject(L, translator, -4, "ActivityHunt1", SLGGame.RankSystemType.ActivityHunt1);
			Utils.RegisterObject(L, translator, -4, "ActivityHunt2", SLGGame.RankSystemType.ActivityHunt2);
			Utils.RegisterObject(L, translator, -4, "ActivityHunt3", SLGGame.RankSystemType.ActivityHunt3);
			Utils.RegisterObject(L, translator, -4, "ActivityHunt4", SLGGame.RankSystemType.ActivityHunt4);
			Utils.RegisterObject(L, translator, -4, "Max", SLGGame.RankSystemType.Max);
            
			
			// Stored in the same class table, so Lua calls it as RankSystemType.__CastFrom(x).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        
		
		/// <summary>
		/// Marks the static method as a native callback target, which AOT platforms such as IL2CPP
		/// need before Lua can call into it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum with no membership check, so 99 gives a
                // RankSystemType whose value is 99 even though no listed member carries it.
                translator.PushSLGGameRankSystemType(L, (SLGGame.RankSystemType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried one after another in the order listed, so "BronzeArena" matches
                // on the seventh comparison; a string that matches none reaches the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlayerFightPowerRank"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.PlayerFightPowerRank);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlayerStrengthRank"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.PlayerStrengthRank);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PlayerMilitaryPowerRank"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.PlayerMilitaryPowerRank);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildStrengthRank"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.GuildStrengthRank);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildForceRank"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.GuildForceRank);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BronzeArena"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.BronzeArena);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityInfernal1"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityInfernal1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityInfernal2"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityInfernal2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityInfernal3"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityInfernal3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityInfernal4"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityInfernal4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivitySingle1"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivitySingle1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivitySingle2"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivitySingle2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivitySingle3"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivitySingle3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivitySingle4"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivitySingle4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityHunt1"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityHunt1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityHunt2"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityHunt2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityHunt3"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityHunt3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityHunt4"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.ActivityHunt4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Max"))
                {
                    translator.PushSLGGameRankSystemType(L, SLGGame.RankSystemType.Max);
                }
                else
                {
                    // luaL_error raises a Lua error and does not come back normally; the return
                    // only satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RankSystemType!");
                }
                
            }
            else
            {
                // Reached for nil, boolean, table, function or userdata arguments; the message
                // includes the Lua type actually received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RankSystemType! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua that one value is returned: the enum pushed by whichever branch ran.
            return 1;
        }
    }
}
