/*
 * Makes SLGGame.GuildMemberSortType usable from Lua. __Register places ten constants and the
 * __CastFrom function in the type's class table. _CastFrom converts argument 1 into the enum:
 * numbers are cast directly, and strings are matched against each constant name in turn. On
 * success one value is pushed through the ObjectTranslator looked up for the calling state; any
 * other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGuildMemberSortTypeWrap 
    {
        /// <summary>
        /// Static so the delegate is constructed only on the first registration and stays alive for
        /// as long as native Lua may call it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered for values of this enum.
            Utils.BeginObjectRegister(typeof(SLGGame.GuildMemberSortType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.GuildMemberSortType), L, translator, null, null,
			    null, null, null);

		    // The 11 counts the ten constants below plus __CastFrom; the two must change together.
		    Utils.BeginClassRegister(typeof(SLGGame.GuildMemberSortType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildJob", SLGGame.GuildMemberSortType.GuildJob);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CastleLevel", SLGGame.GuildMemberSortType.CastleLevel);
			// The spelling here is the Lua-visible key, and the string branch of _CastFrom matches
			// the same spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HistroyContribution", SLGGame.GuildMemberSortType.HistroyContribution);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TodayContribution", SLGGame.GuildMemberSortType.TodayContribution);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecentlyLogin", SLGGame.GuildMemberSortType.RecentlyLogin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PlayerLevel", SLGGame.GuildMemberSortType.PlayerLevel);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MilitaryRank", SLGGame.GuildMemberSortType.MilitaryRank);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Merit", SLGGame.GuildMemberSortType.Merit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", SLGGame.GuildMemberSortType.Strength);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PeakForce", SLGGame.GuildMemberSortType.PeakForce);
			// Lazy creation means later registrations, for example into other Lua states, reuse
			// the same delegate instance.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.GuildMemberSortType), L, translator);
        }

		/// <summary>
		/// Native entry point for __CastFrom; the attribute lets AOT builds expose it to Lua's C
		/// side.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			// Resolves the translator for this particular Lua state, so values are pushed into the
			// state that made the call.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check is done: 100 from Lua becomes GuildMemberSortType value 100.
				translator.PushSLGGameGuildMemberSortType(L, (SLGGame.GuildMemberSortType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // Names are tested one after another in registration order, so a string matching
                // none of them costs ten comparisons before the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "GuildJob"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.GuildJob);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CastleLevel"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.CastleLevel);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HistroyContribution"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.HistroyContribution);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TodayContribution"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.TodayContribution);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RecentlyLogin"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.RecentlyLogin);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerLevel"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.PlayerLevel);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MilitaryRank"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.MilitaryRank);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Merit"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.Merit);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Strength"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.Strength);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PeakForce"))
                {
                    translator.PushSLGGameGuildMemberSortType(L, SLGGame.GuildMemberSortType.PeakForce);
                }
                else
                {
                    // Ends the call with a Lua error rather than pushing a value.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildMemberSortType!");
                }
            }
			else
			{
				// Covers nil, booleans, tables, userdata and any other non-number, non-string
				// argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildMemberSortType! Expect number or string, got + " + lua_type);
			}
			
            // Reports one result, the enum value pushed in whichever branch matched.
            return 1;
        }
    }
}
