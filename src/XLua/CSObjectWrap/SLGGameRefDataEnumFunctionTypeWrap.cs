/*
 * Makes the SLGGame.RefData.EnumFunctionType enum usable from Lua through xLua, in the same two
 * steps as the army-kind wrapper. __Register takes a Lua state and looks up the ObjectTranslator
 * bound to it. It registers an empty instance side, then fills the class table with one entry per
 * named constant plus a __CastFrom function. Lua calls __CastFrom to turn a number or a
 * member-name string into an enum value on the stack. The constant list in __Register and the
 * string chain in __CastFrom are separate copies of the same names. A member added to one has to
 * be added to the other and to the entry count.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; the constructor is empty and both working methods are static.
    /// </summary>
    public class SLGGameRefDataEnumFunctionTypeWrap
    {
        /// <summary>
        /// Built the first time __Register runs and then reused, so registering in several Lua
        /// states shares one delegate. The static reference keeps it from being collected while
        /// native code holds it.
        /// </summary>
        static LuaCSFunction enum_cast = null;
        public SLGGameRefDataEnumFunctionTypeWrap()
		{
		}
		
        /// <summary>
        /// Writes the class table into the state passed as L. Lua code can read the constants only
        /// after this has run for that state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator tied to L is passed to every RegisterObject call, so each constant is
			// pushed through that state's own translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts here and null tables in the End call both say the enum exposes nothing
			// per instance; only the class side below carries entries.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumFunctionType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumFunctionType), L, translator, null, null, null,
			    null, null);

            // 66 is the entry count for the class table: the 65 constants registered below plus
            // __CastFrom. Adding or removing a constant means updating this number with it.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumFunctionType), L, null, 66, 0, 0);
            // Each call stores one constant under its member name, so Lua reads it as a field of
            // the class table, for example EnumFunctionType.HeroShop.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumFunctionType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroShop", SLGGame.RefData.EnumFunctionType.HeroShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildShop", SLGGame.RefData.EnumFunctionType.GuildShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MerchantMan", SLGGame.RefData.EnumFunctionType.MerchantMan);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldMap", SLGGame.RefData.EnumFunctionType.WorldMap);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Summon", SLGGame.RefData.EnumFunctionType.Summon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalLevel", SLGGame.RefData.EnumFunctionType.NormalLevel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EliteLevel", SLGGame.RefData.EnumFunctionType.EliteLevel);
            // The key is spelled Froge, exactly as the member is, and Lua code has to use that
            // spelling.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Froge", SLGGame.RefData.EnumFunctionType.Froge);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecycleBin", SLGGame.RefData.EnumFunctionType.RecycleBin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Castle", SLGGame.RefData.EnumFunctionType.Castle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWall", SLGGame.RefData.EnumFunctionType.CityWall);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warehouse", SLGGame.RefData.EnumFunctionType.Warehouse);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine", SLGGame.RefData.EnumFunctionType.GoldMine);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sawmill", SLGGame.RefData.EnumFunctionType.Sawmill);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Quarry", SLGGame.RefData.EnumFunctionType.Quarry);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Smelt", SLGGame.RefData.EnumFunctionType.Smelt);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Farm", SLGGame.RefData.EnumFunctionType.Farm);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Institute", SLGGame.RefData.EnumFunctionType.Institute);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Barracks", SLGGame.RefData.EnumFunctionType.Barracks);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hospital", SLGGame.RefData.EnumFunctionType.Hospital);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ordnance", SLGGame.RefData.EnumFunctionType.Ordnance);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mintage", SLGGame.RefData.EnumFunctionType.Mintage);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PetSchool", SLGGame.RefData.EnumFunctionType.PetSchool);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Altar", SLGGame.RefData.EnumFunctionType.Altar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena", SLGGame.RefData.EnumFunctionType.Arena);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", SLGGame.RefData.EnumFunctionType.Diamond);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Guild", SLGGame.RefData.EnumFunctionType.Guild);
            // Keys are whole strings, so WorldMap and WorldMapSearch are separate entries even
            // though one name starts with the other.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldMapSearch", SLGGame.RefData.EnumFunctionType.WorldMapSearch);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Activity", SLGGame.RefData.EnumFunctionType.Activity);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Market", SLGGame.RefData.EnumFunctionType.Market);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MerchantShip", SLGGame.RefData.EnumFunctionType.MerchantShip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InsightEye", SLGGame.RefData.EnumFunctionType.InsightEye);
            // MagicBarracks and Barracks are likewise distinct keys, though one name ends with the
            // other.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MagicBarracks", SLGGame.RefData.EnumFunctionType.MagicBarracks);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingShop", SLGGame.RefData.EnumFunctionType.BuildingShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dungeon", SLGGame.RefData.EnumFunctionType.Dungeon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hero", SLGGame.RefData.EnumFunctionType.Hero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuideTask", SLGGame.RefData.EnumFunctionType.GuideTask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Backpack", SLGGame.RefData.EnumFunctionType.Backpack);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Team", SLGGame.RefData.EnumFunctionType.Team);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Task", SLGGame.RefData.EnumFunctionType.Task);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OverView", SLGGame.RefData.EnumFunctionType.OverView);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SignVipExp", SLGGame.RefData.EnumFunctionType.SignVipExp);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rank", SLGGame.RefData.EnumFunctionType.Rank);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SignIn", SLGGame.RefData.EnumFunctionType.SignIn);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Manual", SLGGame.RefData.EnumFunctionType.Manual);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Other", SLGGame.RefData.EnumFunctionType.Other);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mail", SLGGame.RefData.EnumFunctionType.Mail);
            // The string key and the member reference are written separately on each line.
            // Changing one without the other leaves Lua reading the constant under a name that no
            // longer matches the C# member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QuickBuilding", SLGGame.RefData.EnumFunctionType.QuickBuilding);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TimeReward", SLGGame.RefData.EnumFunctionType.TimeReward);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuffShop", SLGGame.RefData.EnumFunctionType.BuffShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mystery", SLGGame.RefData.EnumFunctionType.Mystery);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityInfernal", SLGGame.RefData.EnumFunctionType.ActivityInfernal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivitySingle", SLGGame.RefData.EnumFunctionType.ActivitySingle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityHunt", SLGGame.RefData.EnumFunctionType.ActivityHunt);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityResource", SLGGame.RefData.EnumFunctionType.ActivityResource);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityVisit", SLGGame.RefData.EnumFunctionType.ActivityVisit);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityPubTask", SLGGame.RefData.EnumFunctionType.ActivityPubTask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityMerit", SLGGame.RefData.EnumFunctionType.ActivityMerit);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityAltar", SLGGame.RefData.EnumFunctionType.ActivityAltar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityFestivalExchange", SLGGame.RefData.EnumFunctionType.ActivityFestivalExchange);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityFestivalShop", SLGGame.RefData.EnumFunctionType.ActivityFestivalShop);
            // SpecialActivity sits among the Activity-prefixed names but is an ordinary separate
            // key; the order of these calls has no effect on lookups.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpecialActivity", SLGGame.RefData.EnumFunctionType.SpecialActivity);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityCityOccupy", SLGGame.RefData.EnumFunctionType.ActivityCityOccupy);
            // The last constant, and the 65th entry counted in the 66 above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoadTodConquest", SLGGame.RefData.EnumFunctionType.RoadTodConquest);

			// The delegate is wrapped only on the first call; registrations for later states skip
			// straight to the cached instance.
			if (enum_cast == null)
			{
				enum_cast = new LuaCSFunction(__CastFrom);
			}
			// Stored under the name __CastFrom in the same class table, which makes it the one
			// extra entry counted in the 66.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", enum_cast);
            // Closes the class side opened by BeginClassRegister; the Begin and End calls have to
            // stay paired around all the entries.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumFunctionType), L, translator);
        }
        
		
		/// <summary>
		/// The attribute lets this static method be handed to Lua as a native function pointer
		/// under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // Looked up again on each call because the same method serves every state it was
            // registered in.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// Numbers take the direct path: the integer is cast to the enum with no lookup. So 3
			// becomes whichever member holds 3, and a value matching no member is still pushed as
			// an unnamed value of the type.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameRefDataEnumFunctionType(L, (SLGGame.RefData.EnumFunctionType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one at a time in the order below, and the first match wins. A
                // call with RoadTodConquest runs 65 comparisons, and an unknown name runs all 65
                // before failing.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					// None is first in the chain, so it costs a single comparison.
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.None);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroShop"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.HeroShop);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildShop"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.GuildShop);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MerchantMan"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.MerchantMan);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldMap"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.WorldMap);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Summon"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Summon);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NormalLevel"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.NormalLevel);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EliteLevel"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.EliteLevel);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Froge"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Froge);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RecycleBin"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.RecycleBin);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Castle);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CityWall"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.CityWall);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Warehouse"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Warehouse);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GoldMine"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.GoldMine);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sawmill"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Sawmill);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Quarry"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Quarry);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Smelt"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Smelt);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Farm"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Farm);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Institute"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Institute);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Barracks"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Barracks);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hospital"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Hospital);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Ordnance"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Ordnance);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Mintage"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Mintage);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PetSchool"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.PetSchool);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Altar"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Altar);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Arena);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Diamond);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Guild"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Guild);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldMapSearch"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.WorldMapSearch);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Activity"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Activity);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Market"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Market);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MerchantShip"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.MerchantShip);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "InsightEye"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.InsightEye);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagicBarracks"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.MagicBarracks);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BuildingShop"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.BuildingShop);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dungeon"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Dungeon);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Hero);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GuideTask"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.GuideTask);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Backpack"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Backpack);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Team"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Team);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Task"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Task);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OverView"))
				{
					// OverView matches only as written, with a capital V, since the test compares
					// the string as given.
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.OverView);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SignVipExp"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.SignVipExp);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Rank"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Rank);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SignIn"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.SignIn);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Manual"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Manual);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Other"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Other);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Mail"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Mail);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "QuickBuilding"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.QuickBuilding);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TimeReward"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.TimeReward);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BuffShop"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.BuffShop);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Mystery"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.Mystery);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityInfernal"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityInfernal);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivitySingle"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivitySingle);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityHunt"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityHunt);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityResource"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityResource);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityVisit"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityVisit);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityPubTask"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityPubTask);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityMerit"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityMerit);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityAltar"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityAltar);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityFestivalExchange"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityFestivalExchange);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityFestivalShop"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityFestivalShop);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpecialActivity"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.SpecialActivity);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActivityCityOccupy"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.ActivityCityOccupy);
				}
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RoadTodConquest"))
				{
					translator.PushSLGGameRefDataEnumFunctionType(L, SLGGame.RefData.EnumFunctionType.RoadTodConquest);
				}
				else
				{
					// luaL_error raises a Lua error and does not return normally, so nothing is
					// pushed; the return only satisfies the method's int result.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumFunctionType!");
				}
            }
			else
			{
				// Reached for nil, booleans, tables, functions and any other non-number,
				// non-string type; the message includes the Lua type that was passed.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumFunctionType! Expect number or string, got + " + lua_type);
			}
            
			// One result, the value pushed on whichever branch matched, goes back to Lua.
			return 1;
        }
    }
}
