/*
 * Exposes seven game enums to Lua through xLua. Each wrapper class registers its enum's named
 * values as fields of a Lua class table and adds a __CastFrom function that turns a Lua number or
 * string into an enum value. Every __Register runs the same order of steps. It finds the
 * ObjectTranslator for the Lua state, then opens and closes an empty object registration, since no
 * instance members are exposed. It then opens the class registration, adds the values and
 * __CastFrom, and closes it. The classes share no state; each holds only its own static delegate.
 */
namespace XLua.CSObjectWrap
{
	using System;
	using UnityEngine;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;

    /// <summary>
    /// Wrapper for EnumBattleType. __Register fills the Lua class table with its eight named
    /// values, and __CastFrom converts a Lua number or string back into this enum.
    /// </summary>
    public class SLGGameRefDataEnumBattleTypeWrap 
    {
		/// <summary>
		/// Holds the delegate given to native Lua in a static readonly field, so it stays reachable
		/// for as long as the type is loaded. A delegate made inline at the RegisterFunc call could
		/// be collected while Lua still holds its native pointer.
		/// </summary>
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up from L on every call, so this static class keeps no
			// per-state data and serves whichever Lua state calls it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts mean no instance methods, getters, setters or metamethods. The
			// Begin/End pair still runs so the type gets an object registration, even though it is
			// empty.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBattleType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBattleType), L, translator, null, null, 
			    null, null, null);

		    // 9 is the number of class fields added before EndClassRegister: the eight enum names
		    // plus __CastFrom. If a member is added to the enum, both this count and the list
		    // below must grow with it.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBattleType), L, null, 9, 0, 0);
			// Index -4 is relative to the stack top, so every registration up to EndClassRegister
			// relies on nothing else being pushed or popped in between. The value is boxed because
			// RegisterObject takes an object, which the translator then pushes as an enum value
			// under the given name.
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumBattleType.None);
			Utils.RegisterObject(L, translator, -4, "NormalFight", (object)SLGGame.RefData.EnumBattleType.NormalFight);
			Utils.RegisterObject(L, translator, -4, "WildFight", (object)SLGGame.RefData.EnumBattleType.WildFight);
			Utils.RegisterObject(L, translator, -4, "LevelStageFight", (object)SLGGame.RefData.EnumBattleType.LevelStageFight);
			Utils.RegisterObject(L, translator, -4, "PlayerCastleFight", (object)SLGGame.RefData.EnumBattleType.PlayerCastleFight);
			Utils.RegisterObject(L, translator, -4, "MapCityFight", (object)SLGGame.RefData.EnumBattleType.MapCityFight);
			Utils.RegisterObject(L, translator, -4, "PlayerResourceFight", (object)SLGGame.RefData.EnumBattleType.PlayerResourceFight);
			Utils.RegisterObject(L, translator, -4, "ArenaFight", (object)SLGGame.RefData.EnumBattleType.ArenaFight);
            // __CastFrom sits in the same class table as the values, so Lua reaches it as
            // EnumBattleType.__CastFrom(x).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            // Closes the registration opened by BeginClassRegister; the two must stay paired
            // around every field registration.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBattleType), L, translator);
		}

        /// <summary>
        /// The attribute marks this static method as callable through a native function pointer
        /// under AOT builds. It has to stay static and match the lua_CSFunction signature.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // Only argument 1 is read; any further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is cast straight to the enum. C# enum casts do not check
                // membership, so an integer that matches no named member is still pushed as an
                // EnumBattleType holding that integer.
                translator.PushSLGGameRefDataEnumBattleType(L, (SLGGame.RefData.EnumBattleType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with each member name in turn, and the first match pushes
                // that value. For "MapCityFight", five comparisons fail before the sixth pushes
                // MapCityFight. An unmatched string, or an argument that is neither number nor
                // string (nil, table, boolean), goes to luaL_error, and nothing is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NormalFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.NormalFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WildFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.WildFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LevelStageFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.LevelStageFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerCastleFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.PlayerCastleFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MapCityFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.MapCityFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerResourceFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.PlayerResourceFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArenaFight"))
                {
                    translator.PushSLGGameRefDataEnumBattleType(L, SLGGame.RefData.EnumBattleType.ArenaFight);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBattleType!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBattleType! Expect number or string, got + " + lua_type);

            // Reached only after one branch has pushed a value; 1 tells Lua that the call returns
            // one result.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumHegemonyAreaType. It follows the same register-then-cast pattern as the
    /// wrapper above, with five named values.
    /// </summary>
    public class SLGGameRefDataEnumHegemonyAreaTypeWrap 
    {
		/// <summary>
		/// The static field keeps this class's own delegate alive; each wrapper has a separate one,
		/// so registering one type never touches another type's callback.
		/// </summary>
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumHegemonyAreaType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumHegemonyAreaType), L, translator, null, null, 
			    null, null, null);

		    // 6 = five enum names + __CastFrom, matching the registrations before
		    // EndClassRegister.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumHegemonyAreaType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumHegemonyAreaType.None);
			Utils.RegisterObject(L, translator, -4, "Border", (object)SLGGame.RefData.EnumHegemonyAreaType.Border);
			Utils.RegisterObject(L, translator, -4, "Rich", (object)SLGGame.RefData.EnumHegemonyAreaType.Rich);
			Utils.RegisterObject(L, translator, -4, "Gold", (object)SLGGame.RefData.EnumHegemonyAreaType.Gold);
			Utils.RegisterObject(L, translator, -4, "Dreamland", (object)SLGGame.RefData.EnumHegemonyAreaType.Dreamland);
            // Registered last, after the values, while the class table is still at -4.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumHegemonyAreaType), L, translator);
		}

        /// <summary>
        /// Native entry point for EnumHegemonyAreaType.__CastFrom, called with the Lua value at
        /// stack slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The branch depends only on the Lua type tag, so a numeric string such as "2" takes
            // the string path and fails, because it matches no member name.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast without a range check.
                translator.PushSLGGameRefDataEnumHegemonyAreaType(L, (SLGGame.RefData.EnumHegemonyAreaType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is matched in the same order as the registration list; "Gold" matches
                // on the fourth comparison.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumHegemonyAreaType(L, SLGGame.RefData.EnumHegemonyAreaType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Border"))
                {
                    translator.PushSLGGameRefDataEnumHegemonyAreaType(L, SLGGame.RefData.EnumHegemonyAreaType.Border);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Rich"))
                {
                    translator.PushSLGGameRefDataEnumHegemonyAreaType(L, SLGGame.RefData.EnumHegemonyAreaType.Rich);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushSLGGameRefDataEnumHegemonyAreaType(L, SLGGame.RefData.EnumHegemonyAreaType.Gold);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dreamland"))
                {
                    translator.PushSLGGameRefDataEnumHegemonyAreaType(L, SLGGame.RefData.EnumHegemonyAreaType.Dreamland);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHegemonyAreaType!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHegemonyAreaType! Expect number or string, got + " + lua_type);

            // One enum value was pushed by whichever branch matched.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumGuildJob, exposing six named values and __CastFrom to Lua.
    /// </summary>
    public class SLGGameRefDataEnumGuildJobWrap 
    {
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumGuildJob), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumGuildJob), L, translator, null, null, 
			    null, null, null);

		    // 7 = six job names + __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumGuildJob), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumGuildJob.None);
			Utils.RegisterObject(L, translator, -4, "President", (object)SLGGame.RefData.EnumGuildJob.President);
			Utils.RegisterObject(L, translator, -4, "VicePresident", (object)SLGGame.RefData.EnumGuildJob.VicePresident);
			Utils.RegisterObject(L, translator, -4, "Guardian", (object)SLGGame.RefData.EnumGuildJob.Guardian);
			Utils.RegisterObject(L, translator, -4, "Elite", (object)SLGGame.RefData.EnumGuildJob.Elite);
			Utils.RegisterObject(L, translator, -4, "Member", (object)SLGGame.RefData.EnumGuildJob.Member);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumGuildJob), L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // For example, __CastFrom(3) pushes the EnumGuildJob whose underlying value is 3,
                // whatever member that is.
                translator.PushSLGGameRefDataEnumGuildJob(L, (SLGGame.RefData.EnumGuildJob)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Elite" fails against None, President, VicePresident and Guardian, then matches
                // on the fifth test and pushes EnumGuildJob.Elite.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "President"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.President);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VicePresident"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.VicePresident);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Guardian"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.Guardian);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Elite"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.Elite);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Member"))
                {
                    translator.PushSLGGameRefDataEnumGuildJob(L, SLGGame.RefData.EnumGuildJob.Member);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumGuildJob!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumGuildJob! Expect number or string, got + " + lua_type);

            // Success returns one result; both error paths leave earlier through luaL_error.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumEquipSlot. None comes last here, both in registration and in the string
    /// chain.
    /// </summary>
    public class SLGGameRefDataEnumEquipSlotWrap 
    {
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumEquipSlot), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumEquipSlot), L, translator, null, null, 
			    null, null, null);

		    // 6 = Head, Body, Leg, Weapon, None + __CastFrom. Fields are set by name, so their
		    // order in the list does not affect lookups from Lua.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumEquipSlot), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Head", (object)SLGGame.RefData.EnumEquipSlot.Head);
			Utils.RegisterObject(L, translator, -4, "Body", (object)SLGGame.RefData.EnumEquipSlot.Body);
			Utils.RegisterObject(L, translator, -4, "Leg", (object)SLGGame.RefData.EnumEquipSlot.Leg);
			Utils.RegisterObject(L, translator, -4, "Weapon", (object)SLGGame.RefData.EnumEquipSlot.Weapon);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumEquipSlot.None);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumEquipSlot), L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers bypass the name checks entirely and are cast straight to EnumEquipSlot.
                translator.PushSLGGameRefDataEnumEquipSlot(L, (SLGGame.RefData.EnumEquipSlot)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // String matching is an exact compare with each listed name; "Weapon" matches on
                // the fourth test.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Head"))
                {
                    translator.PushSLGGameRefDataEnumEquipSlot(L, SLGGame.RefData.EnumEquipSlot.Head);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Body"))
                {
                    translator.PushSLGGameRefDataEnumEquipSlot(L, SLGGame.RefData.EnumEquipSlot.Body);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Leg"))
                {
                    translator.PushSLGGameRefDataEnumEquipSlot(L, SLGGame.RefData.EnumEquipSlot.Leg);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Weapon"))
                {
                    translator.PushSLGGameRefDataEnumEquipSlot(L, SLGGame.RefData.EnumEquipSlot.Weapon);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumEquipSlot(L, SLGGame.RefData.EnumEquipSlot.None);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumEquipSlot!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumEquipSlot! Expect number or string, got + " + lua_type);

            // Exactly one EnumEquipSlot value is on the stack as the result.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumArtifactAccess, the smallest here, with three named values.
    /// </summary>
    public class SLGGameRefDataEnumArtifactAccessWrap 
    {
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumArtifactAccess), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumArtifactAccess), L, translator, null, null, 
			    null, null, null);

		    // 4 = Item, Activity, None + __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumArtifactAccess), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Item", (object)SLGGame.RefData.EnumArtifactAccess.Item);
			Utils.RegisterObject(L, translator, -4, "Activity", (object)SLGGame.RefData.EnumArtifactAccess.Activity);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumArtifactAccess.None);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumArtifactAccess), L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integer input is cast without a check, as in the other wrappers.
                translator.PushSLGGameRefDataEnumArtifactAccess(L, (SLGGame.RefData.EnumArtifactAccess)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Three string cases; any other string reaches the invalid-string error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Item"))
                {
                    translator.PushSLGGameRefDataEnumArtifactAccess(L, SLGGame.RefData.EnumArtifactAccess.Item);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Activity"))
                {
                    translator.PushSLGGameRefDataEnumArtifactAccess(L, SLGGame.RefData.EnumArtifactAccess.Activity);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumArtifactAccess(L, SLGGame.RefData.EnumArtifactAccess.None);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumArtifactAccess!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumArtifactAccess! Expect number or string, got + " + lua_type);

            // Returns the single pushed EnumArtifactAccess value.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumHeroScoreType, the largest here, with nine named values.
    /// </summary>
    public class SLGGameRefDataEnumHeroScoreTypeWrap 
    {
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumHeroScoreType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumHeroScoreType), L, translator, null, null, 
			    null, null, null);

		    // 10 = nine score-type names + __CastFrom; this count must track the RegisterObject
		    // lines that follow.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumHeroScoreType), L, null, 10, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumHeroScoreType.None);
			Utils.RegisterObject(L, translator, -4, "HeroLevel", (object)SLGGame.RefData.EnumHeroScoreType.HeroLevel);
			Utils.RegisterObject(L, translator, -4, "HeroRank", (object)SLGGame.RefData.EnumHeroScoreType.HeroRank);
			Utils.RegisterObject(L, translator, -4, "HeroStar", (object)SLGGame.RefData.EnumHeroScoreType.HeroStar);
			Utils.RegisterObject(L, translator, -4, "HeroQuality", (object)SLGGame.RefData.EnumHeroScoreType.HeroQuality);
			Utils.RegisterObject(L, translator, -4, "EquipLevel", (object)SLGGame.RefData.EnumHeroScoreType.EquipLevel);
			Utils.RegisterObject(L, translator, -4, "EquipQuality", (object)SLGGame.RefData.EnumHeroScoreType.EquipQuality);
			Utils.RegisterObject(L, translator, -4, "ArtifactQuality", (object)SLGGame.RefData.EnumHeroScoreType.ArtifactQuality);
			Utils.RegisterObject(L, translator, -4, "ArtifactStar", (object)SLGGame.RefData.EnumHeroScoreType.ArtifactStar);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumHeroScoreType), L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number at slot 1 is read as an integer and cast to EnumHeroScoreType.
                translator.PushSLGGameRefDataEnumHeroScoreType(L, (SLGGame.RefData.EnumHeroScoreType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to nine string comparisons run in order. "ArtifactStar", the last name, is
                // tested only after the eight others fail, so an unknown string costs all nine
                // comparisons before the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroLevel"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.HeroLevel);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroRank"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.HeroRank);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroStar"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.HeroStar);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroQuality"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.HeroQuality);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EquipLevel"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.EquipLevel);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EquipQuality"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.EquipQuality);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArtifactQuality"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.ArtifactQuality);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArtifactStar"))
                {
                    translator.PushSLGGameRefDataEnumHeroScoreType(L, SLGGame.RefData.EnumHeroScoreType.ArtifactStar);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHeroScoreType!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHeroScoreType! Expect number or string, got + " + lua_type);

            // One result: the matched or cast EnumHeroScoreType.
            return 1;
        }
    }
    /// <summary>
    /// Wrapper for EnumAltarType, exposing five named values and __CastFrom.
    /// </summary>
    public class SLGGameRefDataEnumAltarTypeWrap 
    {
		private static readonly XLua.LuaDLL.lua_CSFunction __CastFromFunc = __CastFrom;
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumAltarType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumAltarType), L, translator, null, null, 
			    null, null, null);

		    // 6 = None, Normal, Senior, Activity, PayLater + __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumAltarType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", (object)SLGGame.RefData.EnumAltarType.None);
			Utils.RegisterObject(L, translator, -4, "Normal", (object)SLGGame.RefData.EnumAltarType.Normal);
			Utils.RegisterObject(L, translator, -4, "Senior", (object)SLGGame.RefData.EnumAltarType.Senior);
			Utils.RegisterObject(L, translator, -4, "Activity", (object)SLGGame.RefData.EnumAltarType.Activity);
			Utils.RegisterObject(L, translator, -4, "PayLater", (object)SLGGame.RefData.EnumAltarType.PayLater);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFromFunc);
            
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumAltarType), L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer becomes an EnumAltarType through an unchecked cast.
                translator.PushSLGGameRefDataEnumAltarType(L, (SLGGame.RefData.EnumAltarType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "PayLater" is tested last and matches on the fifth comparison.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumAltarType(L, SLGGame.RefData.EnumAltarType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushSLGGameRefDataEnumAltarType(L, SLGGame.RefData.EnumAltarType.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Senior"))
                {
                    translator.PushSLGGameRefDataEnumAltarType(L, SLGGame.RefData.EnumAltarType.Senior);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Activity"))
                {
                    translator.PushSLGGameRefDataEnumAltarType(L, SLGGame.RefData.EnumAltarType.Activity);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PayLater"))
                {
                    translator.PushSLGGameRefDataEnumAltarType(L, SLGGame.RefData.EnumAltarType.PayLater);
                }
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumAltarType!");
            }
            else
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumAltarType! Expect number or string, got + " + lua_type);

            // Returns the one EnumAltarType value pushed above.
            return 1;
        }
    }
}
