/*
 * Exposes the EWCGSingleConditionType enum to Lua scripts through XLua. __Register gives enum
 * instances an empty member set. It fills the class table with the forty-two named values as
 * constants and adds __CastFrom. __CastFrom reads its first Lua argument and accepts a number or a
 * string naming a member. It pushes the matching enum value and returns one result, or raises a
 * Lua error for any other input. The constant list, the count passed to BeginClassRegister and the
 * string chain in __CastFrom must all change together when the enum gains or loses a member.
 */
using UnityEngine;
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class EWCGSingleConditionTypeWrap
	{
		/// <summary>
		/// Caches the one delegate given to Lua for __CastFrom. It is created on the first
		/// __Register call and reused afterwards, and the static field keeps it referenced for as
		/// long as native code may invoke it.
		/// </summary>
		private static lua_CSFunction castFromFunction;

        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and null arrays leave instances of this enum with no Lua-visible
			// methods, getters or setters. The object registration is closed by EndObjectRegister
			// before the class registration begins.
			Utils.BeginObjectRegister(typeof(EWCGSingleConditionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGSingleConditionType), L, translator, null, null, null, null, null);

		    // The null creator means Lua cannot construct the type. The count 43 equals the 42
		    // RegisterObject constants that follow plus the single __CastFrom function. Adding a
		    // member means adding a RegisterObject line, raising this count to 44 and adding a
		    // branch to the string chain in __CastFrom.
		    Utils.BeginClassRegister(typeof(EWCGSingleConditionType), L, null, 43, 0, 0);
			
			
			// Index -4 points at the class table that BeginClassRegister left on the Lua stack.
			// Every constant registration must therefore stay between the Begin and End class
			// calls, with nothing pushed in between.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGSingleConditionType.NONE);
			Utils.RegisterObject(L, translator, -4, "RANGE", EWCGSingleConditionType.RANGE);
			Utils.RegisterObject(L, translator, -4, "AI_V_RNG", EWCGSingleConditionType.AI_V_RNG);
			Utils.RegisterObject(L, translator, -4, "SK_OK", EWCGSingleConditionType.SK_OK);
			Utils.RegisterObject(L, translator, -4, "SK_IDX_OK", EWCGSingleConditionType.SK_IDX_OK);
			Utils.RegisterObject(L, translator, -4, "RNG_S_COND", EWCGSingleConditionType.RNG_S_COND);
			Utils.RegisterObject(L, translator, -4, "RNG_NUM_S_COND", EWCGSingleConditionType.RNG_NUM_S_COND);
			Utils.RegisterObject(L, translator, -4, "RNG_D_COND", EWCGSingleConditionType.RNG_D_COND);
			Utils.RegisterObject(L, translator, -4, "RNG_NUM_D_COND", EWCGSingleConditionType.RNG_NUM_D_COND);
			Utils.RegisterObject(L, translator, -4, "P_RNG", EWCGSingleConditionType.P_RNG);
			Utils.RegisterObject(L, translator, -4, "V_RNG", EWCGSingleConditionType.V_RNG);
			Utils.RegisterObject(L, translator, -4, "BUF_STK", EWCGSingleConditionType.BUF_STK);
			Utils.RegisterObject(L, translator, -4, "BUF_T_STK", EWCGSingleConditionType.BUF_T_STK);
			Utils.RegisterObject(L, translator, -4, "SPECIAL", EWCGSingleConditionType.SPECIAL);
			Utils.RegisterObject(L, translator, -4, "SPE_TAG_T", EWCGSingleConditionType.SPE_TAG_T);
			Utils.RegisterObject(L, translator, -4, "ACT_TYPE", EWCGSingleConditionType.ACT_TYPE);
			Utils.RegisterObject(L, translator, -4, "MOVE_TYPE", EWCGSingleConditionType.MOVE_TYPE);
			Utils.RegisterObject(L, translator, -4, "TEAM_P_R", EWCGSingleConditionType.TEAM_P_R);
			Utils.RegisterObject(L, translator, -4, "TEAM_V_R", EWCGSingleConditionType.TEAM_V_R);
			Utils.RegisterObject(L, translator, -4, "SPE_TAG_F", EWCGSingleConditionType.SPE_TAG_F);
			Utils.RegisterObject(L, translator, -4, "PRE_BUILD_CND", EWCGSingleConditionType.PRE_BUILD_CND);
			Utils.RegisterObject(L, translator, -4, "SELF_CNT", EWCGSingleConditionType.SELF_CNT);
			Utils.RegisterObject(L, translator, -4, "RNG_FT", EWCGSingleConditionType.RNG_FT);
			Utils.RegisterObject(L, translator, -4, "ACT_ID", EWCGSingleConditionType.ACT_ID);
			Utils.RegisterObject(L, translator, -4, "RALL", EWCGSingleConditionType.RALL);
			Utils.RegisterObject(L, translator, -4, "RALL_S_COND", EWCGSingleConditionType.RALL_S_COND);
			Utils.RegisterObject(L, translator, -4, "RALL_NUM_S_COND", EWCGSingleConditionType.RALL_NUM_S_COND);
			Utils.RegisterObject(L, translator, -4, "RALL_D_COND", EWCGSingleConditionType.RALL_D_COND);
			Utils.RegisterObject(L, translator, -4, "RALL_NUM_D_COND", EWCGSingleConditionType.RALL_NUM_D_COND);
			Utils.RegisterObject(L, translator, -4, "BUF_MAX", EWCGSingleConditionType.BUF_MAX);
			Utils.RegisterObject(L, translator, -4, "BUF_T_MAX", EWCGSingleConditionType.BUF_T_MAX);
			Utils.RegisterObject(L, translator, -4, "V_RNG_S", EWCGSingleConditionType.V_RNG_S);
			Utils.RegisterObject(L, translator, -4, "AREA_RELATION", EWCGSingleConditionType.AREA_RELATION);
			Utils.RegisterObject(L, translator, -4, "ARMOR_TYPE", EWCGSingleConditionType.ARMOR_TYPE);
			Utils.RegisterObject(L, translator, -4, "S_COMP", EWCGSingleConditionType.S_COMP);
			Utils.RegisterObject(L, translator, -4, "OWNER_S_COND", EWCGSingleConditionType.OWNER_S_COND);
			Utils.RegisterObject(L, translator, -4, "ACT_SID", EWCGSingleConditionType.ACT_SID);
			// These members mix upper and lower case and are registered under exactly that
			// spelling, so Lua must use the same case to read them.
			Utils.RegisterObject(L, translator, -4, "BattleGround_Formation_Pos", EWCGSingleConditionType.BattleGround_Formation_Pos);
			Utils.RegisterObject(L, translator, -4, "BattleGround_TEAM_RESERVEPOS", EWCGSingleConditionType.BattleGround_TEAM_RESERVEPOS);
			Utils.RegisterObject(L, translator, -4, "BattleGround_IDX_COND", EWCGSingleConditionType.BattleGround_IDX_COND);
			Utils.RegisterObject(L, translator, -4, "BattleGround_TEAM_DEATH", EWCGSingleConditionType.BattleGround_TEAM_DEATH);
			Utils.RegisterObject(L, translator, -4, "BattleGround_Formation_ALLPos", EWCGSingleConditionType.BattleGround_Formation_ALLPos);
			
			
			
			// The ternary builds the delegate only when the cached field is still null and
			// otherwise passes the cached one, so repeated registrations share one instance.
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction == null ? (castFromFunction = new lua_CSFunction(__CastFrom)) : castFromFunction);
			
			Utils.EndClassRegister(typeof(EWCGSingleConditionType), L, translator);
        }
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Lets Lua's native side call this static method as a lua_CSFunction, which AOT builds
		/// such as IL2CPP require.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]		
        private static int __CastFrom(IntPtr L)
		{
			var translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined; any further arguments passed from Lua are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The Lua integer is cast straight to the enum with no check against the named
				// members, so a value such as 500 produces an EWCGSingleConditionType holding 500.
				translator.PushEWCGSingleConditionType(L, (EWCGSingleConditionType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// The string is tested against each name in declaration order with exact equality,
				// and the first match is pushed. Because the comparison is exact, the order of
				// branches never changes the result. Appending a new name anywhere in the chain is
				// enough.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RANGE"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RANGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AI_V_RNG"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.AI_V_RNG);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SK_OK"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SK_OK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SK_IDX_OK"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SK_IDX_OK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RNG_S_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RNG_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RNG_NUM_S_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RNG_NUM_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RNG_D_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RNG_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RNG_NUM_D_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RNG_NUM_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "P_RNG"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.P_RNG);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "V_RNG"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.V_RNG);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUF_STK"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BUF_STK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUF_T_STK"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BUF_T_STK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPECIAL"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SPECIAL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPE_TAG_T"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SPE_TAG_T);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACT_TYPE"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.ACT_TYPE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MOVE_TYPE"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.MOVE_TYPE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAM_P_R"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.TEAM_P_R);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAM_V_R"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.TEAM_V_R);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPE_TAG_F"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SPE_TAG_F);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRE_BUILD_CND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.PRE_BUILD_CND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF_CNT"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.SELF_CNT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RNG_FT"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RNG_FT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACT_ID"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.ACT_ID);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RALL"))
				{
					// "RALL" is checked before "RALL_S_COND" and its numbered variants, but exact
					// equality means "RALL_S_COND" does not stop here and reaches its own branch.
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RALL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RALL_S_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RALL_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RALL_NUM_S_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RALL_NUM_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RALL_D_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RALL_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RALL_NUM_D_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.RALL_NUM_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUF_MAX"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BUF_MAX);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUF_T_MAX"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BUF_T_MAX);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "V_RNG_S"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.V_RNG_S);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AREA_RELATION"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.AREA_RELATION);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ARMOR_TYPE"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.ARMOR_TYPE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "S_COMP"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.S_COMP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "OWNER_S_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.OWNER_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACT_SID"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.ACT_SID);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleGround_Formation_Pos"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BattleGround_Formation_Pos);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleGround_TEAM_RESERVEPOS"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BattleGround_TEAM_RESERVEPOS);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleGround_IDX_COND"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BattleGround_IDX_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleGround_TEAM_DEATH"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BattleGround_TEAM_DEATH);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BattleGround_Formation_ALLPos"))
				{
					translator.PushEWCGSingleConditionType(L, EWCGSingleConditionType.BattleGround_Formation_ALLPos);
				}
				else
				{
					// Any string that matched no name, including an empty one, reports this Lua
					// error instead of pushing a value.
					return LuaAPI.luaL_error(L, "invalid string for EWCGSingleConditionType!");
				}
			}
			else
			{
				// Nil, booleans, tables, functions and userdata all end here, with the received
				// LuaTypes value appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGSingleConditionType! Expect number or string, got + " + lua_type);
			}
			
			// Tells Lua that exactly one value, the enum pushed by one of the branches above, is
			// returned.
			return 1;
		}
	}
}
