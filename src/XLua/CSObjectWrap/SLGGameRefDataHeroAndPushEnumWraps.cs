/*
 * Exposes six game enums to Lua through xLua, one wrapper class per enum, all built the same way.
 * Each __Register gets the ObjectTranslator bound to the Lua state and registers an empty instance
 * side. It then fills a class table with every named value plus a __CastFrom function and closes
 * the registration. __CastFrom takes either a number or an exact member name at stack slot 1 and
 * pushes the matching enum value through a push method specific to that enum. The only state is
 * each class's static delegate field, which is filled on the first registration and reused
 * afterwards.
 */
using System;
using XLua;
using XLua.LuaDLL;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
	/// <summary>
	/// Lua binding for SLGGame.RefData.EnumHeroType; it holds no instance state and is used only
	/// through its static members.
	/// </summary>
	public class SLGGameRefDataEnumHeroTypeWrap
	{
		/// <summary>
		/// Delegate for __CastFrom, kept in a static field so the managed object stays referenced
		/// while native Lua code holds a pointer to it.
		/// </summary>
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumHeroTypeWrap()
		{
		}
		/// <summary>
		/// Builds the Lua view of EnumHeroType on state L. Keep each Begin/End pair together and in
		/// this order, because each Begin leaves tables on the Lua stack that the matching End
		/// consumes.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// The translator is looked up per state, and RegisterObject needs it to turn each
			// boxed enum value into a Lua value.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zero counts register no meta methods, methods, getters or setters, so a
			// hero type value has no instance members in Lua.
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumHeroType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumHeroType), L, translator, null, null, null, null, null);
			// The class field count of 8 is the seven enum values registered below plus __CastFrom
			// (7 + 1). No static getters or setters are added.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumHeroType), L, null, 8, 0, 0);
			// Index -4 is the class table's slot, with the three tables BeginClassRegister pushed
			// after it sitting above. Each value is passed as an object under its exact C# member
			// name.
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumHeroType.None);
			Utils.RegisterObject(L, translator, -4, "PhyAtkStyle", global::SLGGame.RefData.EnumHeroType.PhyAtkStyle);
			Utils.RegisterObject(L, translator, -4, "MagAtkStyle", global::SLGGame.RefData.EnumHeroType.MagAtkStyle);
			Utils.RegisterObject(L, translator, -4, "PhyDefStyle", global::SLGGame.RefData.EnumHeroType.PhyDefStyle);
			Utils.RegisterObject(L, translator, -4, "MagDefStyle", global::SLGGame.RefData.EnumHeroType.MagDefStyle);
			Utils.RegisterObject(L, translator, -4, "PhyBalStyle", global::SLGGame.RefData.EnumHeroType.PhyBalStyle);
			Utils.RegisterObject(L, translator, -4, "MagBalStyle", global::SLGGame.RefData.EnumHeroType.MagBalStyle);
			// Because of the null check, later registrations, including those on another Lua
			// state, reuse the delegate built the first time.
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			// Puts the converter on the same class table as the values, so Lua reaches it as
			// EnumHeroType.__CastFrom.
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			// Closes the class registration begun above. It must follow every RegisterObject and
			// RegisterFunc call for this type, since those write into the table it finishes.
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumHeroType), L, translator);
		}
		/// <summary>
		/// Converts one Lua argument into an EnumHeroType and pushes it as the single result. The
		/// attribute marks it as a Lua callback so ahead-of-time builds can hand its pointer to
		/// native code.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is read and extra arguments are ignored. A missing argument reports
			// as LUA_TNONE and ends in the type error below.
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Any Lua integer is cast straight to the enum with no check that a member holds
				// it. For example, 3 becomes the member whose value is 3, and an integer no member
				// holds still produces an enum value carrying that number.
				translator.PushSLGGameRefDataEnumHeroType(L, (global::SLGGame.RefData.EnumHeroType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				// Names are tested in declaration order and the first exact match wins. For
				// example, "PhyAtkStyle" fails the None test and matches on the second comparison.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.PhyAtkStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.MagAtkStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.PhyDefStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.MagDefStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyBalStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.PhyBalStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagBalStyle"))
				{
					translator.PushSLGGameRefDataEnumHeroType(L, global::SLGGame.RefData.EnumHeroType.MagBalStyle);
				}
				else
				{
					// A string that matches no name raises a Lua error. luaL_error does not return
					// normally, so this return only satisfies the int signature.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHeroType!");
				}
			}
			else
			{
				// Arguments that are neither numbers nor strings, such as a table or nil, also
				// raise a Lua error, with the LuaTypes name appended to the message, for example
				// LUA_TNIL for nil.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHeroType! Expect number or string, got + " + type);
			}
			// The result count is one: the enum value pushed by whichever branch matched.
			return 1;
		}
	}
	/// <summary>
	/// Lua binding for EnumHeroAttackType, built the same way as the hero type wrapper but with
	/// three values.
	/// </summary>
	public class SLGGameRefDataEnumHeroAttackTypeWrap
	{
		/// <summary>
		/// This wrapper's own cached converter; it is separate from the delegate fields of the
		/// other enum wrappers.
		/// </summary>
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumHeroAttackTypeWrap()
		{
		}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumHeroAttackType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumHeroAttackType), L, translator, null, null, null, null, null);
			// The field count of 4 covers None, Melee and Ranged plus __CastFrom.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumHeroAttackType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumHeroAttackType.None);
			Utils.RegisterObject(L, translator, -4, "Melee", global::SLGGame.RefData.EnumHeroAttackType.Melee);
			Utils.RegisterObject(L, translator, -4, "Ranged", global::SLGGame.RefData.EnumHeroAttackType.Ranged);
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumHeroAttackType), L, translator);
		}
		/// <summary>
		/// Accepts a number or one of the strings "None", "Melee" and "Ranged", and returns one
		/// enum value to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// A number skips the name tests entirely. Passing 2 pushes whatever
				// EnumHeroAttackType value 2 is, without checking it against the three registered
				// names.
				translator.PushSLGGameRefDataEnumHeroAttackType(L, (global::SLGGame.RefData.EnumHeroAttackType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumHeroAttackType(L, global::SLGGame.RefData.EnumHeroAttackType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Melee"))
				{
					translator.PushSLGGameRefDataEnumHeroAttackType(L, global::SLGGame.RefData.EnumHeroAttackType.Melee);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Ranged"))
				{
					translator.PushSLGGameRefDataEnumHeroAttackType(L, global::SLGGame.RefData.EnumHeroAttackType.Ranged);
				}
				else
				{
					// A string that matches none of the three names, such as "Range", ends here
					// with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHeroAttackType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHeroAttackType! Expect number or string, got + " + type);
			}
			return 1;
		}
	}
	/// <summary>
	/// Lua binding for EnumMoveType. Its Lua-visible names keep the lower-case spelling of the C#
	/// members ground and fly.
	/// </summary>
	public class SLGGameRefDataEnumMoveTypeWrap
	{
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumMoveTypeWrap()
		{
		}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumMoveType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumMoveType), L, translator, null, null, null, null, null);
			// The field count of 4 covers None, ground and fly plus __CastFrom.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumMoveType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumMoveType.None);
			// This Lua key and the literal tested in __CastFrom below are separate strings.
			// Renaming a member means changing both, or the class table and the converter will
			// disagree.
			Utils.RegisterObject(L, translator, -4, "ground", global::SLGGame.RefData.EnumMoveType.ground);
			Utils.RegisterObject(L, translator, -4, "fly", global::SLGGame.RefData.EnumMoveType.fly);
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumMoveType), L, translator);
		}
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Same number path as the other wrappers: xlua_tointeger reads slot 1 and the
				// result is cast with no range check.
				translator.PushSLGGameRefDataEnumMoveType(L, (global::SLGGame.RefData.EnumMoveType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumMoveType(L, global::SLGGame.RefData.EnumMoveType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ground"))
				{
					translator.PushSLGGameRefDataEnumMoveType(L, global::SLGGame.RefData.EnumMoveType.ground);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "fly"))
				{
					translator.PushSLGGameRefDataEnumMoveType(L, global::SLGGame.RefData.EnumMoveType.fly);
				}
				else
				{
					// Strings other than "None", "ground" and "fly" stop here with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMoveType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMoveType! Expect number or string, got + " + type);
			}
			return 1;
		}
	}
	/// <summary>
	/// Lua binding for EnumHeroQuality, with seven named values.
	/// </summary>
	public class SLGGameRefDataEnumHeroQualityWrap
	{
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumHeroQualityWrap()
		{
		}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumHeroQuality), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumHeroQuality), L, translator, null, null, null, null, null);
			// The field count of 8 covers the seven members from None through gold plus
			// __CastFrom.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumHeroQuality), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumHeroQuality.None);
			Utils.RegisterObject(L, translator, -4, "green", global::SLGGame.RefData.EnumHeroQuality.green);
			Utils.RegisterObject(L, translator, -4, "blue", global::SLGGame.RefData.EnumHeroQuality.blue);
			Utils.RegisterObject(L, translator, -4, "purple", global::SLGGame.RefData.EnumHeroQuality.purple);
			Utils.RegisterObject(L, translator, -4, "orange", global::SLGGame.RefData.EnumHeroQuality.orange);
			Utils.RegisterObject(L, translator, -4, "red", global::SLGGame.RefData.EnumHeroQuality.red);
			Utils.RegisterObject(L, translator, -4, "gold", global::SLGGame.RefData.EnumHeroQuality.gold);
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumHeroQuality), L, translator);
		}
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// The number branch and every string branch push through the same translator
				// method, so both input forms give Lua the same kind of value.
				translator.PushSLGGameRefDataEnumHeroQuality(L, (global::SLGGame.RefData.EnumHeroQuality)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				// At most seven comparisons run. "gold", the last member, is found only after the
				// six tests before it fail.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "green"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.green);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "blue"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.blue);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "purple"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.purple);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "orange"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.orange);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "red"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.red);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "gold"))
				{
					translator.PushSLGGameRefDataEnumHeroQuality(L, global::SLGGame.RefData.EnumHeroQuality.gold);
				}
				else
				{
					// Any string outside the seven quality names raises this error instead of
					// pushing a value.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumHeroQuality!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumHeroQuality! Expect number or string, got + " + type);
			}
			return 1;
		}
	}
	/// <summary>
	/// Lua binding for EnumPushType, the largest enum here with 22 named values.
	/// </summary>
	public class SLGGameRefDataEnumPushTypeWrap
	{
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumPushTypeWrap()
		{
		}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumPushType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumPushType), L, translator, null, null, null, null, null);
			// The field count of 23 covers the 22 members from None through SetAward plus
			// __CastFrom.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumPushType), L, null, 23, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumPushType.None);
			Utils.RegisterObject(L, translator, -4, "SetBuildEnd", global::SLGGame.RefData.EnumPushType.SetBuildEnd);
			Utils.RegisterObject(L, translator, -4, "SetTimeEnd", global::SLGGame.RefData.EnumPushType.SetTimeEnd);
			Utils.RegisterObject(L, translator, -4, "SetSoldiersRecruitEnd", global::SLGGame.RefData.EnumPushType.SetSoldiersRecruitEnd);
			Utils.RegisterObject(L, translator, -4, "SetSoldiersTreatmentEnd", global::SLGGame.RefData.EnumPushType.SetSoldiersTreatmentEnd);
			Utils.RegisterObject(L, translator, -4, "SetTreasureEnd", global::SLGGame.RefData.EnumPushType.SetTreasureEnd);
			Utils.RegisterObject(L, translator, -4, "SetResourcesEnd", global::SLGGame.RefData.EnumPushType.SetResourcesEnd);
			Utils.RegisterObject(L, translator, -4, "SetTimeShopEnd", global::SLGGame.RefData.EnumPushType.SetTimeShopEnd);
			Utils.RegisterObject(L, translator, -4, "SetPubEnd", global::SLGGame.RefData.EnumPushType.SetPubEnd);
			Utils.RegisterObject(L, translator, -4, "SetExpeditionFull", global::SLGGame.RefData.EnumPushType.SetExpeditionFull);
			Utils.RegisterObject(L, translator, -4, "SetPhysicalStrengthFull", global::SLGGame.RefData.EnumPushType.SetPhysicalStrengthFull);
			Utils.RegisterObject(L, translator, -4, "SetKillTokenFull", global::SLGGame.RefData.EnumPushType.SetKillTokenFull);
			Utils.RegisterObject(L, translator, -4, "SetKillArenaEnd", global::SLGGame.RefData.EnumPushType.SetKillArenaEnd);
			Utils.RegisterObject(L, translator, -4, "SetFeudallordBuffEnd", global::SLGGame.RefData.EnumPushType.SetFeudallordBuffEnd);
			// Registered under the spelling SetTroopsComeBcak, exactly as the C# member is named.
			// The string test in __CastFrom uses the same spelling, so the two must stay in step.
			Utils.RegisterObject(L, translator, -4, "SetTroopsComeBcak", global::SLGGame.RefData.EnumPushType.SetTroopsComeBcak);
			Utils.RegisterObject(L, translator, -4, "SetBeAttacked", global::SLGGame.RefData.EnumPushType.SetBeAttacked);
			Utils.RegisterObject(L, translator, -4, "SetProtectEnd", global::SLGGame.RefData.EnumPushType.SetProtectEnd);
			Utils.RegisterObject(L, translator, -4, "SetPersonalMail", global::SLGGame.RefData.EnumPushType.SetPersonalMail);
			Utils.RegisterObject(L, translator, -4, "SetLeaderMail", global::SLGGame.RefData.EnumPushType.SetLeaderMail);
			Utils.RegisterObject(L, translator, -4, "SetImportantActivities", global::SLGGame.RefData.EnumPushType.SetImportantActivities);
			Utils.RegisterObject(L, translator, -4, "SetGameOpen", global::SLGGame.RefData.EnumPushType.SetGameOpen);
			Utils.RegisterObject(L, translator, -4, "SetAward", global::SLGGame.RefData.EnumPushType.SetAward);
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumPushType), L, translator);
		}
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Numeric input bypasses the 22-way string chain below, which makes it the shorter
				// path for this enum.
				translator.PushSLGGameRefDataEnumPushType(L, (global::SLGGame.RefData.EnumPushType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				// The chain runs in registration order, so "SetAward" takes 22 comparisons (21
				// failures and 1 match) before it is pushed.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetBuildEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetBuildEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetTimeEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetTimeEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetSoldiersRecruitEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetSoldiersRecruitEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetSoldiersTreatmentEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetSoldiersTreatmentEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetTreasureEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetTreasureEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetResourcesEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetResourcesEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetTimeShopEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetTimeShopEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetPubEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetPubEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetExpeditionFull"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetExpeditionFull);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetPhysicalStrengthFull"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetPhysicalStrengthFull);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetKillTokenFull"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetKillTokenFull);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetKillArenaEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetKillArenaEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetFeudallordBuffEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetFeudallordBuffEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetTroopsComeBcak"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetTroopsComeBcak);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetBeAttacked"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetBeAttacked);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetProtectEnd"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetProtectEnd);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetPersonalMail"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetPersonalMail);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetLeaderMail"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetLeaderMail);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetImportantActivities"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetImportantActivities);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetGameOpen"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetGameOpen);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SetAward"))
				{
					translator.PushSLGGameRefDataEnumPushType(L, global::SLGGame.RefData.EnumPushType.SetAward);
				}
				else
				{
					// Any string not among the 22 names raises this error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPushType!");
				}
			}
			else
			{
				// Type error for anything other than a number or a string; a boolean argument, for
				// example, reports LUA_TBOOLEAN in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPushType! Expect number or string, got + " + type);
			}
			return 1;
		}
	}
	/// <summary>
	/// Lua binding for EnumPushLag, with the members None, CN and ENG.
	/// </summary>
	public class SLGGameRefDataEnumPushLagWrap
	{
		private static lua_CSFunction castFromFunction;
		public SLGGameRefDataEnumPushLagWrap()
		{
		}
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(global::SLGGame.RefData.EnumPushLag), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(global::SLGGame.RefData.EnumPushLag), L, translator, null, null, null, null, null);
			// The field count of 4 covers the three members plus __CastFrom.
			Utils.BeginClassRegister(typeof(global::SLGGame.RefData.EnumPushLag), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.RefData.EnumPushLag.None);
			Utils.RegisterObject(L, translator, -4, "CN", global::SLGGame.RefData.EnumPushLag.CN);
			Utils.RegisterObject(L, translator, -4, "ENG", global::SLGGame.RefData.EnumPushLag.ENG);
			if (castFromFunction == null)
			{
				castFromFunction = new lua_CSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);
			// Closing the class registration last, after __CastFrom is added, matches the order
			// used by every other wrapper here.
			Utils.EndClassRegister(typeof(global::SLGGame.RefData.EnumPushLag), L, translator);
		}
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes type = LuaAPI.lua_type(L, 1);
			if (type == LuaTypes.LUA_TNUMBER)
			{
				// Same unchecked integer cast as the other wrappers: the number is taken as the
				// underlying value of EnumPushLag.
				translator.PushSLGGameRefDataEnumPushLag(L, (global::SLGGame.RefData.EnumPushLag)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumPushLag(L, global::SLGGame.RefData.EnumPushLag.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CN"))
				{
					translator.PushSLGGameRefDataEnumPushLag(L, global::SLGGame.RefData.EnumPushLag.CN);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ENG"))
				{
					translator.PushSLGGameRefDataEnumPushLag(L, global::SLGGame.RefData.EnumPushLag.ENG);
				}
				else
				{
					// "CN" and "ENG" must match exactly; any other string raises this error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPushLag!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPushLag! Expect number or string, got + " + type);
			}
			// Both the number and the string path end here with one result on the Lua stack.
			return 1;
		}
	}
}
