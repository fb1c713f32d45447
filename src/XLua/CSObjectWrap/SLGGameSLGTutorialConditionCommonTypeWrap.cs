/*
 * Exposes the SLGGame.SLGTutorialConditionCommonType enum to Lua through xLua, with no instance
 * members and only static content. __Register fills the Lua class table for the enum with one
 * field per named constant and a __CastFrom function. __CastFrom turns a Lua number or a
 * constant's name into an enum value and pushes it back. The two methods share only the static
 * castFromFunction delegate, which __Register creates on first use and then reuses for every Lua
 * state it registers with.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameSLGTutorialConditionCommonTypeWrap
    {
        /// <summary>
        /// Cached delegate for __CastFrom; because a static field holds it, the callback stays
        /// reachable by the garbage collector while native Lua code keeps its function pointer, and
        /// it is built only once however many Lua states call __Register.
        /// </summary>
        private static LuaCSFunction castFromFunction = null;
		/// <summary>
		/// Registers the enum into the Lua state L; the Begin/End pairs must run in this order,
		/// object side first and then class side, with every class field added between
		/// BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The translator bound to this Lua state converts the C# enum values pushed into Lua
			// below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum has no instance methods, getters or setters to expose, so every member
			// count is zero and EndObjectRegister receives only nulls.
			Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialConditionCommonType), L, translator, 0, 0, 0, 0, (int)(-1));
			Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialConditionCommonType), L, translator, null, null,
                null, null, null);

            // The 24 equals the 23 constants registered below plus the __CastFrom function; if a
            // constant is added to or removed from the enum, this number and the list below have
            // to change together.
            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialConditionCommonType), L, null, 24, 0, 0);
			// Each constant becomes a field of the class table under its exact C# name, holding
			// the boxed enum value rather than a plain integer.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.SLGTutorialConditionCommonType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIRST_KILLMONSTER_WINDORC", SLGGame.SLGTutorialConditionCommonType.FIRST_KILLMONSTER_WINDORC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CREATE_MARKET", SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_MARKET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CREATE_MAGICMARKET", SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_MAGICMARKET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CREATE_BUILDING", SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_BUILDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WEAR_EQUIP", SLGGame.SLGTutorialConditionCommonType.WEAR_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_MERGE", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_MERGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_ASTROLOGY", SLGGame.SLGTutorialConditionCommonType.EXIST_ASTROLOGY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_APPARATUS", SLGGame.SLGTutorialConditionCommonType.EXIST_APPARATUS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_AUTOADDSOLDIER", SLGGame.SLGTutorialConditionCommonType.EXIST_AUTOADDSOLDIER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_GREEN_HELMET", SLGGame.SLGTutorialConditionCommonType.EXIST_GREEN_HELMET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_AVAILABLE", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_AVAILABLE_BACK", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE_BACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CHAPTER_BOX", SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_BOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CHAPTER_BOX_LAST", SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_BOX_LAST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UPGRADE_CAPITAL", SLGGame.SLGTutorialConditionCommonType.UPGRADE_CAPITAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_CHAPTER_PERFECT", SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_PERFECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UPGRADE_CRYSTAL", SLGGame.SLGTutorialConditionCommonType.UPGRADE_CRYSTAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_UPGRADE_SECOND", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_UPGRADE_SECOND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_UPGRADESTAR", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_UPGRADESTAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_RUNE", SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_RUNE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HIGH_ARMY", SLGGame.SLGTutorialConditionCommonType.EXIST_HIGH_ARMY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPEN_BORDER_AREA", SLGGame.SLGTutorialConditionCommonType.OPEN_BORDER_AREA);

			// Creates the delegate only on the first registration; later calls, for example for a
			// second Lua state, reuse the same instance.
			if (castFromFunction == null)
			{
				castFromFunction = new LuaCSFunction(__CastFrom);
			}
			// Added after the constants so that all 24 class fields are in place before
			// EndClassRegister closes the table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGGame.SLGTutorialConditionCommonType), L, translator);
        }

		/// <summary>
		/// Marks the static method as a native callback so Lua can invoke it in ahead-of-time
		/// compiled builds, where instance methods and lambdas cannot be used this way.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast straight to the enum without a range check, so a number that
				// matches no named constant, such as 999, still yields an enum value, just an
				// unnamed one.
				translator.PushSLGGameSLGTutorialConditionCommonType(L, (SLGGame.SLGTutorialConditionCommonType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// A string is compared against the constant names one by one and must equal a name
				// exactly; a numeric string such as "3" is a Lua string, not a number, so it
				// reaches this chain and fails unless it happens to be a name.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FIRST_KILLMONSTER_WINDORC"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.FIRST_KILLMONSTER_WINDORC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CREATE_MARKET"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_MARKET);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CREATE_MAGICMARKET"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_MAGICMARKET);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CREATE_BUILDING"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CREATE_BUILDING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "WEAR_EQUIP"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.WEAR_EQUIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_MERGE"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_MERGE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_ASTROLOGY"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_ASTROLOGY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_APPARATUS"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_APPARATUS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_AUTOADDSOLDIER"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_AUTOADDSOLDIER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_GREEN_HELMET"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_GREEN_HELMET);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_AVAILABLE"))
				{
					// Matching is exact, so "EXIST_HERO_AVAILABLE_BACK" does not stop at this
					// shorter name but falls through to its own branch below.
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_AVAILABLE_BACK"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE_BACK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CHAPTER_BOX"))
				{
					// Likewise "DONE_CHAPTER_BOX_LAST" does not match here despite sharing the
					// prefix, and is handled by the next branch.
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_BOX);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CHAPTER_BOX_LAST"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_BOX_LAST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UPGRADE_CAPITAL"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.UPGRADE_CAPITAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_CHAPTER_PERFECT"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.DONE_CHAPTER_PERFECT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UPGRADE_CRYSTAL"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.UPGRADE_CRYSTAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_UPGRADE_SECOND"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_UPGRADE_SECOND);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_UPGRADESTAR"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_UPGRADESTAR);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_RUNE"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HERO_RUNE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HIGH_ARMY"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.EXIST_HIGH_ARMY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "OPEN_BORDER_AREA"))
				{
					translator.PushSLGGameSLGTutorialConditionCommonType(L, SLGGame.SLGTutorialConditionCommonType.OPEN_BORDER_AREA);
				}
				else
				{
					// An unmatched name raises a Lua error in the caller instead of pushing a
					// value.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialConditionCommonType!");
				}
            }
            else
            {
				// Nil, booleans, tables and userdata all end here; the message ends with the
				// LuaTypes member name, for example LUA_TTABLE for a table argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialConditionCommonType! Expect number or string, got + " + lua_type);
            }
			
            // Exactly one result, the converted enum value, is left for Lua on the success paths.
            return 1;
        }
    }
}
