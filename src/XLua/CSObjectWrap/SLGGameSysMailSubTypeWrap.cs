/*
 * Exposes SLGGame.SysMailSubType, the largest enum in this set, to Lua. __Register completes an
 * empty object registration, then writes 29 named values and the __CastFrom function into the
 * class table. __CastFrom maps a Lua integer or any of those 29 names to the enum by walking a
 * chain of string comparisons in the same order as the registration list. Adding a member means
 * updating three places that must agree: the count passed to BeginClassRegister, the
 * RegisterObject list and the comparison chain. castFromDelegate is the one delegate shared by all
 * states.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    /// <summary>
    /// There are no instance fields; all the work happens in the two static methods and the shared
    /// delegate field.
    /// </summary>
    public class SLGGameSysMailSubTypeWrap  {
        /// <summary>
        /// Stored statically so the delegate handed to Lua is not garbage collected while native
        /// code can still call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGameSysMailSubTypeWrap() {
        }
        /// <summary>
        /// Must run for a Lua state before that state's scripts read SysMailSubType values or call
        /// __CastFrom.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // With zero methods, getters and setters, a SysMailSubType value on the Lua side has
            // no members of its own.
            Utils.BeginObjectRegister(typeof(SLGGame.SysMailSubType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.SysMailSubType), L, translator, null, null, 
                null, null, null);

            // The 30 is the 29 values registered below plus __CastFrom. Adding or removing a
            // member changes this number, the list below and the chain in __CastFrom together.
            Utils.BeginClassRegister(typeof(SLGGame.SysMailSubType), L, null, 30, 0, 0);
            // Each line copies one enum member into the class table at stack index -4, under a key
            // spelled exactly like the C# identifier.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.SysMailSubType.None);
            Utils.RegisterObject(L, translator, -4, "RewardRankUp", SLGGame.SysMailSubType.RewardRankUp);
            Utils.RegisterObject(L, translator, -4, "PubReward", SLGGame.SysMailSubType.PubReward);
            Utils.RegisterObject(L, translator, -4, "ActivityScore", SLGGame.SysMailSubType.ActivityScore);
            Utils.RegisterObject(L, translator, -4, "ActivityRank", SLGGame.SysMailSubType.ActivityRank);
            Utils.RegisterObject(L, translator, -4, "GiftShoppingReward", SLGGame.SysMailSubType.GiftShoppingReward);
            Utils.RegisterObject(L, translator, -4, "MonthGiftReward", SLGGame.SysMailSubType.MonthGiftReward);
            Utils.RegisterObject(L, translator, -4, "FirstHitWorldSomeMonster", SLGGame.SysMailSubType.FirstHitWorldSomeMonster);
            Utils.RegisterObject(L, translator, -4, "MilitaryRankDayReward", SLGGame.SysMailSubType.MilitaryRankDayReward);
            Utils.RegisterObject(L, translator, -4, "DismissGuild", SLGGame.SysMailSubType.DismissGuild);
            Utils.RegisterObject(L, translator, -4, "GuildDismissedByLeader", SLGGame.SysMailSubType.GuildDismissedByLeader);
            // Guild-related values are registered one by one like the rest. No grouping or prefix
            // lookup exists, so each needs its own line here and its own branch below.
            Utils.RegisterObject(L, translator, -4, "GuildMemberKicked", SLGGame.SysMailSubType.GuildMemberKicked);
            Utils.RegisterObject(L, translator, -4, "GuildJoinRefused", SLGGame.SysMailSubType.GuildJoinRefused);
            Utils.RegisterObject(L, translator, -4, "FirstBindAcc", SLGGame.SysMailSubType.FirstBindAcc);
            Utils.RegisterObject(L, translator, -4, "FirstCityRampartDamageRank", SLGGame.SysMailSubType.FirstCityRampartDamageRank);
            Utils.RegisterObject(L, translator, -4, "FirstCityNpcDamageRank", SLGGame.SysMailSubType.FirstCityNpcDamageRank);
            Utils.RegisterObject(L, translator, -4, "CommonCityRampartDamageRank", SLGGame.SysMailSubType.CommonCityRampartDamageRank);
            Utils.RegisterObject(L, translator, -4, "CommonCityNpcDamageRank", SLGGame.SysMailSubType.CommonCityNpcDamageRank);
            Utils.RegisterObject(L, translator, -4, "WCBattleWinGift", SLGGame.SysMailSubType.WCBattleWinGift);
            // The CityVisit_Gift_ names mix lowercase endings (over, interrupt) with capitalised
            // ones (Teamlimit, SysError). Lua must match each spelling exactly, here and in
            // __CastFrom.
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_over", SLGGame.SysMailSubType.CityVisit_Gift_over);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_interrupt", SLGGame.SysMailSubType.CityVisit_Gift_interrupt);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_Teamlimit", SLGGame.SysMailSubType.CityVisit_Gift_Teamlimit);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_SysError", SLGGame.SysMailSubType.CityVisit_Gift_SysError);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_Neutral", SLGGame.SysMailSubType.CityVisit_Gift_Neutral);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_NoOwnGuild", SLGGame.SysMailSubType.CityVisit_Gift_NoOwnGuild);
            Utils.RegisterObject(L, translator, -4, "CityVisit_Gift_TimesLimit", SLGGame.SysMailSubType.CityVisit_Gift_TimesLimit);
            Utils.RegisterObject(L, translator, -4, "JoinTheAlliance_Explain", SLGGame.SysMailSubType.JoinTheAlliance_Explain);
            Utils.RegisterObject(L, translator, -4, "ActivityWithAgrs", SLGGame.SysMailSubType.ActivityWithAgrs);
            // This is the last of the 29 values, and it is also the last name tested in
            // __CastFrom.
            Utils.RegisterObject(L, translator, -4, "FreeGiftReward", SLGGame.SysMailSubType.FreeGiftReward);
        
        
            // The delegate is allocated once; later registrations reuse it.
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            // Registered through Utils.CLS_IDX, the same class table that holds the values, so Lua
            // calls it as a static member of the type.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			// Finishes the class registration that BeginClassRegister opened, after every value
			// and the function are in place.
			Utils.EndClassRegister(typeof(SLGGame.SysMailSubType), L, translator);
        }
		
		/// <summary>
		/// Marks the method for reverse calls from native Lua, which ahead-of-time compiled builds
		/// require.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            // The translator is looked up per call from L because every registered state shares
            // this static function.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read. nil, tables, booleans and every other non-number,
            // non-string type fall to the type error.
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to the enum, so 100 gives a SysMailSubType holding 100
                // whether or not a member has that value.
                translator.PushSLGGameSysMailSubType(L, (SLGGame.SysMailSubType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // This linear chain of exact, case-sensitive comparisons runs in registration
                // order. A string matching nothing is compared against all 29 names before the
                // error.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.None);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RewardRankUp"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.RewardRankUp);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PubReward"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.PubReward);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityScore"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.ActivityScore);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityRank"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.ActivityRank);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GiftShoppingReward"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.GiftShoppingReward);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonthGiftReward"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.MonthGiftReward);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FirstHitWorldSomeMonster"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.FirstHitWorldSomeMonster);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MilitaryRankDayReward"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.MilitaryRankDayReward);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DismissGuild"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.DismissGuild);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildDismissedByLeader"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.GuildDismissedByLeader);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildMemberKicked"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.GuildMemberKicked);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildJoinRefused"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.GuildJoinRefused);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FirstBindAcc"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.FirstBindAcc);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FirstCityRampartDamageRank"))
                {
                    // Each branch pushes the member directly and does no parsing, so the names
                    // tested must stay identical to the keys registered in __Register.
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.FirstCityRampartDamageRank);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FirstCityNpcDamageRank"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.FirstCityNpcDamageRank);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CommonCityRampartDamageRank"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CommonCityRampartDamageRank);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CommonCityNpcDamageRank"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CommonCityNpcDamageRank);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WCBattleWinGift"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.WCBattleWinGift);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_over"))
                {
                    // Case matters in the chain: "CityVisit_Gift_Over" does not match this test
                    // and goes on down the chain to the error.
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_over);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_interrupt"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_interrupt);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_Teamlimit"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_Teamlimit);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_SysError"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_SysError);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_Neutral"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_Neutral);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_NoOwnGuild"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_NoOwnGuild);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityVisit_Gift_TimesLimit"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.CityVisit_Gift_TimesLimit);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "JoinTheAlliance_Explain"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.JoinTheAlliance_Explain);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityWithAgrs"))
                {
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.ActivityWithAgrs);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FreeGiftReward"))
                {
                    // This is the final name; a string reaching this test has already failed 28
                    // comparisons.
                    translator.PushSLGGameSysMailSubType(L, SLGGame.SysMailSubType.FreeGiftReward);
                }
				else
				{
				    // Reached only for a string that matches none of the 29 names; luaL_error
				    // reports it to the Lua caller instead of pushing a value.
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.SysMailSubType!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.SysMailSubType! Expect number or string, got + " + type);
           
            // Every successful branch pushed exactly one SysMailSubType, which this count returns
            // to Lua.
            return 1;
        }
	}
}
