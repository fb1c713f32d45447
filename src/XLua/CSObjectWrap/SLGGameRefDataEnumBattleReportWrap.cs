/*
 * Exposes the C# enum SLGGame.RefData.EnumBattleReport to Lua through xLua and converts Lua
 * numbers or strings into values of that enum. When a Lua state loads the type, __Register builds
 * its class table: each named member is stored under its own name, and a __CastFrom function is
 * added that points at __Cast. __Cast runs when Lua calls __CastFrom. It reads the first argument,
 * turns a number or one of the listed member names into the enum, pushes it as the single result,
 * and raises a Lua error for anything else. The static delegate field is the only state shared
 * between registrations, and __Register must run for a Lua state before Lua code there can reach
 * the constants or __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Only static members do any work. The member names appear twice, once as keys in __Register
    /// and once as string cases in __Cast, and both lists use the same order. A member added to or
    /// renamed in the enum has to change both lists, and the class field count passed to
    /// BeginClassRegister, or Lua will not see it or will not be able to cast to it by name.
    /// </summary>
    public class SLGGameRefDataEnumBattleReportWrap 
    {
        
        
        
        /// <summary>
        /// Holds the one delegate that wraps __Cast for every Lua state that registers this type.
        /// It starts null and is filled on the first __Register call. Keeping it in a static field
        /// keeps the delegate reachable for as long as native Lua code can call through the
        /// function pointer made from it.
        /// </summary>
        static LuaCSFunction __CastFrom = null;
        
        /// <summary>
        /// Has no body and sets no fields. Nothing in the binding creates or needs an instance,
        /// because registration and casting are both static.
        /// </summary>
        public SLGGameRefDataEnumBattleReportWrap()
        {
        }
        
        
        /// <summary>
        /// Called with the raw Lua state pointer when xLua loads this type into that state. It
        /// works in two phases. The object phase sets up the metatable used for enum values pushed
        /// to Lua. The class phase builds the table Lua code reaches by the type's name: the
        /// constants go in first, then __CastFrom, and EndClassRegister closes the table. Every
        /// call in the class phase depends on the stack layout that BeginClassRegister sets up, so
        /// those calls have to stay between the Begin and End calls.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
		    // Looks up the translator tied to this particular Lua state. The registration helpers
		    // need it to push C# enum values into Lua, and each Lua state has its own translator.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Starts the per-instance metatable for the enum type. The four zero counts mean enum
			// values carry no metamethods, methods, property getters or setters of their own. On
			// the Lua side they are plain values that can be compared or passed back to C#.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBattleReport), L, translator, 0, 0, 0, 0, -1);
			// Closes the instance registration with every callback left null. Values of this enum
			// get no custom index or newindex handlers, no base type chain and no array indexers,
			// so indexing an enum value in Lua finds only what the shared metatable supplies.
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBattleReport), L, translator, null, null, 
			null, null, null);
			System.Type type = typeof(SLGGame.RefData.EnumBattleReport);
			
			// Pushes the tables for the class-side registration. The null creator means Lua cannot
			// construct the enum with a call, so values come only from the constants below or from
			// __CastFrom. The 88 is a field count: 87 RegisterObject calls plus the one
			// RegisterFunc call for __CastFrom. The zero static getter and setter counts match
			// this, because constants are stored directly as table fields rather than behind
			// accessors.
			Utils.BeginClassRegister(type, L, null, 88, 0, 0);
			// Stores the value under its exact C# name in the class table, which Utils.CLS_IDX
			// reaches on the stack while the class registration is open. Lua code then reads it as
			// a plain field, for example EnumBattleReport.None. The same pattern repeats for every
			// member that follows.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumBattleReport.None);
			// These keys are case-sensitive Lua table keys. The string has to be spelled exactly
			// like the member it pairs with, or Lua will see a field whose name does not match the
			// value it holds.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCGarFail_TeamFull", SLGGame.RefData.EnumBattleReport.WCGarFail_TeamFull);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCGarFail_Relationship", SLGGame.RefData.EnumBattleReport.WCGarFail_Relationship);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_Safe", SLGGame.RefData.EnumBattleReport.WCAtkFail_Safe);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_NoGuild", SLGGame.RefData.EnumBattleReport.WCAtkFail_NoGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_Relationship", SLGGame.RefData.EnumBattleReport.WCAtkFail_Relationship);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_QuantityLimit", SLGGame.RefData.EnumBattleReport.WCAtkFail_QuantityLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_LevelLimit", SLGGame.RefData.EnumBattleReport.WCAtkFail_LevelLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkFail_SubCityLimit", SLGGame.RefData.EnumBattleReport.WCAtkFail_SubCityLimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCBattleLose_Wall", SLGGame.RefData.EnumBattleReport.WCBattleLose_Wall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCBattleWin_Wall", SLGGame.RefData.EnumBattleReport.WCBattleWin_Wall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCPlayerBattleLose_Army", SLGGame.RefData.EnumBattleReport.WCPlayerBattleLose_Army);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCPlayerBattleWin_Army", SLGGame.RefData.EnumBattleReport.WCPlayerBattleWin_Army);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkedBattleLose", SLGGame.RefData.EnumBattleReport.WCAtkedBattleLose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkedBattleWin", SLGGame.RefData.EnumBattleReport.WCAtkedBattleWin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCNpcBattleLose_Army", SLGGame.RefData.EnumBattleReport.WCNpcBattleLose_Army);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCNpcBattleWin_Army", SLGGame.RefData.EnumBattleReport.WCNpcBattleWin_Army);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCAtkedBattleError", SLGGame.RefData.EnumBattleReport.WCAtkedBattleError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCSeized", SLGGame.RefData.EnumBattleReport.WCSeized);
			// The registration order is not significant to Lua, since these are table keys. It is
			// kept in the same order as the ladder in __Cast so the two lists can be compared line
			// by line when the enum changes.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarFail_Gone", SLGGame.RefData.EnumBattleReport.PCGarFail_Gone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarFail_Relationship", SLGGame.RefData.EnumBattleReport.PCGarFail_Relationship);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarFail_TeamFull", SLGGame.RefData.EnumBattleReport.PCGarFail_TeamFull);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCAtkFail_Gone", SLGGame.RefData.EnumBattleReport.PCAtkFail_Gone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCAtkFail_Relationship", SLGGame.RefData.EnumBattleReport.PCAtkFail_Relationship);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCAtkFail_Shield", SLGGame.RefData.EnumBattleReport.PCAtkFail_Shield);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCAtkedBattle_Lose", SLGGame.RefData.EnumBattleReport.PCAtkedBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCAtkedBattle_Win", SLGGame.RefData.EnumBattleReport.PCAtkedBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarBattle_Lose", SLGGame.RefData.EnumBattleReport.PCGarBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarBattle_Win", SLGGame.RefData.EnumBattleReport.PCGarBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCBattle_Lose", SLGGame.RefData.EnumBattleReport.PCBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCBattle_Win", SLGGame.RefData.EnumBattleReport.PCBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarAtkedBattle_Lose", SLGGame.RefData.EnumBattleReport.PCGarAtkedBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCGarAtkedBattle_Win", SLGGame.RefData.EnumBattleReport.PCGarAtkedBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PCBattle_Error", SLGGame.RefData.EnumBattleReport.PCBattle_Error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherFail_Ally", SLGGame.RefData.EnumBattleReport.GatherFail_Ally);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherFail_NoResPoint", SLGGame.RefData.EnumBattleReport.GatherFail_NoResPoint);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherDone", SLGGame.RefData.EnumBattleReport.GatherDone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkedBattle_Win", SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkedBattle_Lose", SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkedBattle_WinBack", SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_WinBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkBattle_Lose", SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkBattle_WinBack", SLGGame.RefData.EnumBattleReport.GatherAtkBattle_WinBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkBattle_Error", SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GatherAtkBattle_Win", SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MobBattle_Lose", SLGGame.RefData.EnumBattleReport.MobBattle_Lose);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MobBattle_Win", SLGGame.RefData.EnumBattleReport.MobBattle_Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MobBattle_Error", SLGGame.RefData.EnumBattleReport.MobBattle_Error);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PubTaskReward", SLGGame.RefData.EnumBattleReport.PubTaskReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityStage_Reward", SLGGame.RefData.EnumBattleReport.ActivityStage_Reward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityRankings_Reward", SLGGame.RefData.EnumBattleReport.ActivityRankings_Reward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AccountNumber_Binding", SLGGame.RefData.EnumBattleReport.AccountNumber_Binding);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shopping_Rites", SLGGame.RefData.EnumBattleReport.Shopping_Rites);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Monthly_card", SLGGame.RefData.EnumBattleReport.Monthly_card);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MobFirstKillReward", SLGGame.RefData.EnumBattleReport.MobFirstKillReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RewardRankUp", SLGGame.RefData.EnumBattleReport.RewardRankUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MilitaryRankDayReward", SLGGame.RefData.EnumBattleReport.MilitaryRankDayReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildDismissed", SLGGame.RefData.EnumBattleReport.GuildDismissed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildDismissedByLeader", SLGGame.RefData.EnumBattleReport.GuildDismissedByLeader);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildMemberKicked", SLGGame.RefData.EnumBattleReport.GuildMemberKicked);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildJoinRefused", SLGGame.RefData.EnumBattleReport.GuildJoinRefused);
			// Adding a constant in this block without raising the 88 passed to BeginClassRegister
			// still stores the field. The count is only the number of fields expected for the
			// class table, so keep it equal to the number of RegisterObject calls plus one.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCBattleWin_WallBroken", SLGGame.RefData.EnumBattleReport.WCBattleWin_WallBroken);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCBattleWin_NpcKill", SLGGame.RefData.EnumBattleReport.WCBattleWin_NpcKill);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WCBattleWin_Gift", SLGGame.RefData.EnumBattleReport.WCBattleWin_Gift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_over", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_over);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_interrupt", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_interrupt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutResourcepoint_Success", SLGGame.RefData.EnumBattleReport.ScoutResourcepoint_Success);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutResourcepoint_Fail", SLGGame.RefData.EnumBattleReport.ScoutResourcepoint_Fail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutTerritory_Success", SLGGame.RefData.EnumBattleReport.ScoutTerritory_Success);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutTerritory_Shield_Fail", SLGGame.RefData.EnumBattleReport.ScoutTerritory_Shield_Fail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutTerritory_Transfer_Fail", SLGGame.RefData.EnumBattleReport.ScoutTerritory_Transfer_Fail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutResourcepointBeSpied", SLGGame.RefData.EnumBattleReport.ScoutResourcepointBeSpied);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutTerritoryBeSpied", SLGGame.RefData.EnumBattleReport.ScoutTerritoryBeSpied);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_Teamlimit", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_Teamlimit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_SysError", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_SysError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_Neutral", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_Neutral);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_NoOwnGuild", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_NoOwnGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityVisit_Gift_TimesLimit", SLGGame.RefData.EnumBattleReport.CityVisit_Gift_TimesLimit);
			// MobBattle_None and None are separate keys in the table. Registering one does not
			// affect the other, because every key is a full name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MobBattle_None", SLGGame.RefData.EnumBattleReport.MobBattle_None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Battalion_Presentation", SLGGame.RefData.EnumBattleReport.Battalion_Presentation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JoinTheAlliance_Explain", SLGGame.RefData.EnumBattleReport.JoinTheAlliance_Explain);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityStage_Reward02", SLGGame.RefData.EnumBattleReport.ActivityStage_Reward02);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityRankings_Reward02", SLGGame.RefData.EnumBattleReport.ActivityRankings_Reward02);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMineGatherFail_Ally", SLGGame.RefData.EnumBattleReport.GoldMineGatherFail_Ally);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TheFreeGift", SLGGame.RefData.EnumBattleReport.TheFreeGift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutGoldMineResourcepoint_Success", SLGGame.RefData.EnumBattleReport.ScoutGoldMineResourcepoint_Success);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ScoutGoldMineResourcepoint_Fail", SLGGame.RefData.EnumBattleReport.ScoutGoldMineResourcepoint_Fail);
			// This is the 87th and last constant. It has to be registered before EndClassRegister,
			// because only then is the class table still at the stack position Utils.CLS_IDX
			// names.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Revenge", SLGGame.RefData.EnumBattleReport.Revenge);
			// Creates the delegate only on the first registration. Later Lua states reuse the same
			// object, so registering the type in several states adds no new delegates.
			if (__CastFrom == null) __CastFrom = new LuaCSFunction(__Cast);
			// Adds the cast function to the class table under the name __CastFrom. This is the
			// 88th class field. Lua code calls it as EnumBattleReport.__CastFrom(value) to get an
			// enum value from a number or a member name.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Closes the class registration. It takes the class, metatable, getter and setter
			// tables pushed by BeginClassRegister off the stack and attaches the class table to
			// the type so Lua can reach it by its full name. Any RegisterObject or RegisterFunc
			// call placed after this line would write to the wrong stack slot.
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBattleReport), L, translator);
        }
        /// <summary>
        /// The attribute lets AOT platforms such as IL2CPP marshal this static method as a native
        /// callback. Lua calls it with only the state pointer. It examines only argument 1, ignores
        /// any extra arguments, and returns the number of values it pushed (1 on success), or
        /// raises a Lua error. For example, __CastFrom("GatherDone") yields GatherDone, and
        /// __CastFrom(true) raises the type error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __Cast(System.IntPtr L)
        {
		    // The translator is looked up again on every call rather than cached. The same static
		    // method serves every Lua state, so it has to use the translator of the state that is
		    // calling it.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// Branches on the Lua type of argument 1 only. If the call has no arguments, this
			// reads as none and falls through to the final error branch, because neither the
			// number case nor the string case matches.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is read as an integer and cast straight to the enum. The C# enum
                // cast does not check that the integer names a member. For example, __CastFrom(3)
                // yields whichever member has underlying value 3, or an unnamed enum value holding
                // 3 if no member has it. This branch does no name lookup at all.
                translator.PushSLGGameRefDataEnumBattleReport(L, (SLGGame.RefData.EnumBattleReport)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string is compared in turn against every member name, in the same order as the
                // registration list. The first exact match pushes the value. Because the names are
                // all different, the order changes only how many comparisons run: "None" matches
                // on the first test, while "Revenge" is checked against all 87 names before it
                // matches.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    // Pushes the enum value itself, not its name or number. This value becomes the
                    // single result that the final return 1 reports to Lua.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCGarFail_TeamFull"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCGarFail_TeamFull);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCGarFail_Relationship"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCGarFail_Relationship);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_Safe"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_Safe);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_NoGuild"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_NoGuild);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_Relationship"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_Relationship);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_QuantityLimit"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_QuantityLimit);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_LevelLimit"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_LevelLimit);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkFail_SubCityLimit"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkFail_SubCityLimit);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCBattleLose_Wall"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCBattleLose_Wall);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCBattleWin_Wall"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCBattleWin_Wall);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCPlayerBattleLose_Army"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCPlayerBattleLose_Army);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCPlayerBattleWin_Army"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCPlayerBattleWin_Army);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkedBattleLose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkedBattleLose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkedBattleWin"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkedBattleWin);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCNpcBattleLose_Army"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCNpcBattleLose_Army);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCNpcBattleWin_Army"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCNpcBattleWin_Army);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCAtkedBattleError"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCAtkedBattleError);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCSeized"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCSeized);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarFail_Gone"))
                {
                    // Each string comparison checks the whole string, so a value that only starts
                    // with a listed name, or differs in letter case, matches no branch. For
                    // example, "pcgarfail_gone" in lower case falls through to the invalid-string
                    // error.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarFail_Gone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarFail_Relationship"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarFail_Relationship);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarFail_TeamFull"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarFail_TeamFull);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCAtkFail_Gone"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCAtkFail_Gone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCAtkFail_Relationship"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCAtkFail_Relationship);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCAtkFail_Shield"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCAtkFail_Shield);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCAtkedBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCAtkedBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCAtkedBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCAtkedBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarAtkedBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarAtkedBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCGarAtkedBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCGarAtkedBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PCBattle_Error"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PCBattle_Error);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherFail_Ally"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherFail_Ally);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherFail_NoResPoint"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherFail_NoResPoint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherDone"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherDone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkedBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkedBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkedBattle_WinBack"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkedBattle_WinBack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkBattle_WinBack"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkBattle_WinBack);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkBattle_Error"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Error);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GatherAtkBattle_Win"))
                {
                    // GatherAtkBattle_Win and GatherAtkBattle_WinBack are both listed.
                    // Whole-string comparison keeps them apart: "GatherAtkBattle_WinBack" fails
                    // the test against "GatherAtkBattle_Win" earlier in the ladder and only
                    // matches its own branch. Reordering the branches would not change either
                    // result.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GatherAtkBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MobBattle_Lose"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MobBattle_Lose);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MobBattle_Win"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MobBattle_Win);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MobBattle_Error"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MobBattle_Error);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PubTaskReward"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.PubTaskReward);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityStage_Reward"))
                {
                    // ActivityStage_Reward and ActivityStage_Reward02 are separate branches. A Lua
                    // string that ends in 02 will not stop here and only matches the later branch
                    // for the 02 member.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ActivityStage_Reward);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityRankings_Reward"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ActivityRankings_Reward);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AccountNumber_Binding"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.AccountNumber_Binding);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Shopping_Rites"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.Shopping_Rites);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Monthly_card"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.Monthly_card);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MobFirstKillReward"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MobFirstKillReward);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RewardRankUp"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.RewardRankUp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MilitaryRankDayReward"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MilitaryRankDayReward);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildDismissed"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GuildDismissed);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildDismissedByLeader"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GuildDismissedByLeader);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildMemberKicked"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GuildMemberKicked);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildJoinRefused"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GuildJoinRefused);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCBattleWin_WallBroken"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCBattleWin_WallBroken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCBattleWin_NpcKill"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCBattleWin_NpcKill);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WCBattleWin_Gift"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.WCBattleWin_Gift);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_over"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_over);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_interrupt"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_interrupt);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutResourcepoint_Success"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutResourcepoint_Success);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutResourcepoint_Fail"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutResourcepoint_Fail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutTerritory_Success"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutTerritory_Success);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutTerritory_Shield_Fail"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutTerritory_Shield_Fail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutTerritory_Transfer_Fail"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutTerritory_Transfer_Fail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutResourcepointBeSpied"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutResourcepointBeSpied);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutTerritoryBeSpied"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutTerritoryBeSpied);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_Teamlimit"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_Teamlimit);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_SysError"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_SysError);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_Neutral"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_Neutral);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_NoOwnGuild"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_NoOwnGuild);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CityVisit_Gift_TimesLimit"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.CityVisit_Gift_TimesLimit);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MobBattle_None"))
                {
                    // This name is compared only after "None" has already failed at the top of the
                    // ladder. The whole-string comparison means "MobBattle_None" cannot be taken
                    // for "None", and the reverse cannot happen either.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.MobBattle_None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Battalion_Presentation"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.Battalion_Presentation);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JoinTheAlliance_Explain"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.JoinTheAlliance_Explain);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityStage_Reward02"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ActivityStage_Reward02);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityRankings_Reward02"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ActivityRankings_Reward02);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GoldMineGatherFail_Ally"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.GoldMineGatherFail_Ally);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TheFreeGift"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.TheFreeGift);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutGoldMineResourcepoint_Success"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutGoldMineResourcepoint_Success);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ScoutGoldMineResourcepoint_Fail"))
                {
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.ScoutGoldMineResourcepoint_Fail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Revenge"))
                {
                    // This is the last string case. A new enum member needs its own branch here,
                    // before the final else, or its name will be rejected even though __Register
                    // exposes it as a field.
                    translator.PushSLGGameRefDataEnumBattleReport(L, SLGGame.RefData.EnumBattleReport.Revenge);
                }
                else
                {
                    // Reached when argument 1 is a string that matches none of the 87 names, for
                    // example a misspelled or lower-case member name. No value is pushed, and a
                    // Lua error goes to the caller. The message names the enum type but not the
                    // string that was rejected.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBattleReport!");
                }
            }
            else
            {
                // Reached for any argument type other than number or string: nil, booleans,
                // tables, functions, or no argument at all. It also catches an EnumBattleReport
                // value that has already been converted, since that is passed as userdata. The
                // LuaTypes value is joined to the message by its enum name, for example
                // LUA_TBOOLEAN for a boolean.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBattleReport! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua the function left exactly one result on the stack, the enum value pushed
            // by whichever branch matched. Every successful path, numeric or by name, reaches this
            // line after pushing one value.
            return 1;
        }
	}
	
}
