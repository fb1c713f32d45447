/*
 * Exposes the EWCGActorDataAnalysisType enum to Lua as a class table holding one entry per named
 * value plus a __CastFrom converter. __Register must run on a Lua state before scripts use the
 * type there. It fetches that state's ObjectTranslator, registers an empty instance side, then
 * fills the class table. At runtime, __CastFrom is the entry point: Lua passes a number or a
 * member name, and the function pushes the matching enum value back as its single result.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Has only static members and no fields, so each call works solely from the Lua state handed
	/// in.
	/// </summary>
	public class EWCGActorDataAnalysisTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values expose no instance methods, getters or setters to Lua, so all four
			// counts are zero and every callback slot passed to EndObjectRegister is null.
			Utils.BeginObjectRegister(typeof(EWCGActorDataAnalysisType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorDataAnalysisType), L, translator, null, null, null, null, null);

			// 21 is the number of class-table entries registered below: the 20 enum constants plus
			// __CastFrom. Keep it in step when a member is added or removed. No static getters or
			// setters follow, hence the two zeros.
			Utils.BeginClassRegister(typeof(EWCGActorDataAnalysisType), L, null, 21, 0, 0);
			// Index -4 reaches the class table that BeginClassRegister left on the stack. Each
			// constant is stored under its C# name, which is how Lua code looks it up.
			Utils.RegisterObject(L, translator, -4, "ACTOR_PRODUCE_NUM", EWCGActorDataAnalysisType.ACTOR_PRODUCE_NUM);
			Utils.RegisterObject(L, translator, -4, "ACTOR_GOLD_COST", EWCGActorDataAnalysisType.ACTOR_GOLD_COST);
			Utils.RegisterObject(L, translator, -4, "ACTOR_ROUGH_COST", EWCGActorDataAnalysisType.ACTOR_ROUGH_COST);
			Utils.RegisterObject(L, translator, -4, "HEAL", EWCGActorDataAnalysisType.HEAL);
			Utils.RegisterObject(L, translator, -4, "BEDODGE", EWCGActorDataAnalysisType.BEDODGE);
			Utils.RegisterObject(L, translator, -4, "DODGE", EWCGActorDataAnalysisType.DODGE);
			Utils.RegisterObject(L, translator, -4, "CRIT", EWCGActorDataAnalysisType.CRIT);
			Utils.RegisterObject(L, translator, -4, "BECRIT", EWCGActorDataAnalysisType.BECRIT);
			Utils.RegisterObject(L, translator, -4, "NORMAL_ATTACK", EWCGActorDataAnalysisType.NORMAL_ATTACK);
			Utils.RegisterObject(L, translator, -4, "BE_NORMAL_ATTACK", EWCGActorDataAnalysisType.BE_NORMAL_ATTACK);
			Utils.RegisterObject(L, translator, -4, "PARRY_DAMAGE", EWCGActorDataAnalysisType.PARRY_DAMAGE);
			Utils.RegisterObject(L, translator, -4, "BE_PARRY_DAMAGE", EWCGActorDataAnalysisType.BE_PARRY_DAMAGE);
			Utils.RegisterObject(L, translator, -4, "SHIELD_OFFSET", EWCGActorDataAnalysisType.SHIELD_OFFSET);
			Utils.RegisterObject(L, translator, -4, "BE_SHIELD_OFFSET", EWCGActorDataAnalysisType.BE_SHIELD_OFFSET);
			Utils.RegisterObject(L, translator, -4, "REMOVE_BLOOD", EWCGActorDataAnalysisType.REMOVE_BLOOD);
			Utils.RegisterObject(L, translator, -4, "BE_REMOVE_BLOOD", EWCGActorDataAnalysisType.BE_REMOVE_BLOOD);
			Utils.RegisterObject(L, translator, -4, "TOTALDAMAGE", EWCGActorDataAnalysisType.TOTALDAMAGE);
			Utils.RegisterObject(L, translator, -4, "DAMAGE", EWCGActorDataAnalysisType.DAMAGE);
			Utils.RegisterObject(L, translator, -4, "TOTALINJURED", EWCGActorDataAnalysisType.TOTALINJURED);
			Utils.RegisterObject(L, translator, -4, "INJURED", EWCGActorDataAnalysisType.INJURED);
			// Registered as a plain function entry in the same table, and it counts toward the 21
			// above.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			// Must pair with BeginClassRegister on the same state, because the -4 indexes above
			// depend on the stack layout that call set up.
			Utils.EndClassRegister(typeof(EWCGActorDataAnalysisType), L, translator);
		}

		/// <summary>
		/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua
		/// as a callback.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first Lua argument is inspected; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// C# lets any integer be cast to an enum, so a number with no named member still comes
			// back as that raw value rather than raising an error.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGActorDataAnalysisType(L, (EWCGActorDataAnalysisType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are compared one at a time in registration order, must match exactly
				// including case, and the first hit is pushed. Because matching is exact,
				// TOTALDAMAGE and DAMAGE cannot shadow each other even though one ends with the
				// other.
				if (LuaAPI.xlua_is_eq_str(L, 1, "ACTOR_PRODUCE_NUM"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.ACTOR_PRODUCE_NUM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACTOR_GOLD_COST"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.ACTOR_GOLD_COST);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACTOR_ROUGH_COST"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.ACTOR_ROUGH_COST);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAL"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.HEAL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BEDODGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BEDODGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DODGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.DODGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRIT"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.CRIT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BECRIT"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BECRIT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL_ATTACK"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.NORMAL_ATTACK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_NORMAL_ATTACK"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BE_NORMAL_ATTACK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PARRY_DAMAGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.PARRY_DAMAGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_PARRY_DAMAGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BE_PARRY_DAMAGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SHIELD_OFFSET"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.SHIELD_OFFSET);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_SHIELD_OFFSET"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BE_SHIELD_OFFSET);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REMOVE_BLOOD"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.REMOVE_BLOOD);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_REMOVE_BLOOD"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.BE_REMOVE_BLOOD);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALDAMAGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.TOTALDAMAGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DAMAGE"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.DAMAGE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALINJURED"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.TOTALINJURED);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "INJURED"))
				{
					translator.PushEWCGActorDataAnalysisType(L, EWCGActorDataAnalysisType.INJURED);
				}
				else
				{
					// An unknown name ends the call with a Lua error instead of a value, so a
					// misspelt name in a script fails loudly rather than falling back to some
					// default member.
					return LuaAPI.luaL_error(L, "invalid string for EWCGActorDataAnalysisType!");
				}
			}
			else
			{
				// Any other Lua type, such as nil, a boolean or a table, is rejected the same way,
				// with the actual type appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorDataAnalysisType! Expect number or string, got + " + lua_type);
			}
			// Each successful branch pushed exactly one value, so the function reports one result
			// to Lua.
			return 1;
		}
	}
}
