/*
 * Exposes three C# enums (WCGPropertyType, EWCGBothConditionType and EWCGActorSpecialType) to Lua
 * through xLua, with one static wrapper class per enum. Each wrapper's __Register fills the Lua
 * class table for its enum with one field per named constant plus a __CastFrom function. It must
 * run on a Lua state before Lua code there can read those constants. __CastFrom goes the other
 * way: it takes a Lua number or a constant's name, turns it into the enum value and pushes it
 * through the ObjectTranslator found for the calling state. The three wrappers follow the same
 * pattern and share no state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;

    /// <summary>
    /// Lua binding for WCGPropertyType. It has no fields or instances, and both members work only
    /// on the Lua stack of the state passed to them.
    /// </summary>
    public class WCGPropertyTypeWrap
    {
        /// <summary>
        /// The attribute lets an AOT-compiled build hand this static method to native Lua as a
        /// lua_CSFunction callback. The method converts argument 1 into a WCGPropertyType and
        /// pushes it, returning 1 as the number of results on success.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            // Each Lua state has its own translator, so it is looked up from L on every call; the
            // callback receives nothing but the raw state pointer.
            ObjectTranslator objTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1 is inspected and extra arguments are ignored. A call with no
            // argument matches neither branch below and reaches the type error at the end.
            LuaTypes types = LuaDLL.Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // A C# enum cast does not check the value, so the integer goes through as is. A
                // Lua 3 gives whichever constant has value 3, and a number with no named constant
                // still becomes an unnamed WCGPropertyType value.
                objTranslator.PushWCGPropertyType(L, (WCGPropertyType) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one at a time in the order below, so WEIGHT, near the end, is
                // found only after 44 failed comparisons. A match needs the constant's exact
                // spelling as written in these literals, so "hp" does not select HP.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HP"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HP);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HP_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HP_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SP"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.SP);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SP_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.SP_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATK"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ATK);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATK_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ATK_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "POW"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.POW);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "POW_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.POW_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ARMOR"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ARMOR);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ARMOR_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ARMOR_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_ARMOR"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_ARMOR);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_ARMOR_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ARMOR_IGNORE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ARMOR_IGNORE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ARMOR_IGNORE_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ARMOR_IGNORE_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_IGNORE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_ARMOR_IGNORE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_IGNORE_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_ARMOR_IGNORE_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEALED"))
                {
                    // Each pair such as HEALED and HEALED_PER is matched by a separate literal, so
                    // the shorter name never matches the longer string by prefix.
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HEALED);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEALED_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HEALED_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DMG_REDUCE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.DMG_REDUCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DMG_REDUCE_RATE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.DMG_REDUCE_RATE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PHYS_REDUCE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.PHYS_REDUCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PHYS_REDUCE_RATE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.PHYS_REDUCE_RATE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_REDUCE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_REDUCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_REDUCE_RATE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MAGIC_REDUCE_RATE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATK_SPEED"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ATK_SPEED);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE_SPEED"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MOVE_SPEED);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE_SPEED_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MOVE_SPEED_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HP_STEAL"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HP_STEAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HP_STEAL_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HP_STEAL_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATK_RANGE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ATK_RANGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MODEL_SCALE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.MODEL_SCALE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOCK_RANGE"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.LOCK_RANGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PRODUCE_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.PRODUCE_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_V"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_V);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_DEF_V"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_DEF_V);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_DEF_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_DEF_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_DMG_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_DMG_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CRIT_DMG_DEF_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.CRIT_DMG_DEF_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DODGE_V"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.DODGE_V);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DODGE_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.DODGE_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HIT_V"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HIT_V);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HIT_PER"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.HIT_PER);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WEIGHT"))
                {
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.WEIGHT);
                }
                else
                {
                    // ADD_MOVE_SPEED is tested inside the final else rather than as one more
                    // else-if, with the condition negated. The outcome is the same: a match pushes
                    // that constant, and any other string reports the error.
                    if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "ADD_MOVE_SPEED"))
                    {
                        // An unknown name reports a Lua error instead of pushing a value. The
                        // wrapper returns what luaL_error returns, in place of 1.
                        return LuaDLL.Lua.luaL_error(L, "invalid string for WCGPropertyType!");
                    }
                    objTranslator.PushWCGPropertyType(L, WCGPropertyType.ADD_MOVE_SPEED);
                }
            }
            else
            {
                // Reached for any Lua type other than number or string, such as a table, a
                // boolean, nil or a missing argument. The message ends with the LuaTypes member
                // name, for example LUA_TTABLE for a table.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for WCGPropertyType! Expect number or string, got + " + types);
            }
            // Exactly one value is left for the Lua caller: the enum value pushed by whichever
            // branch above ran.
            return 1;
        }

        /// <summary>
        /// Builds the Lua side of WCGPropertyType. The object Begin/End pair runs first, then the
        /// class pair. Every RegisterObject and RegisterFunc call sits between BeginClassRegister
        /// and EndClassRegister, because they write into the class table that BeginClassRegister
        /// sets up on the stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up the same way as in __CastFrom and passed to the register
            // calls, which use it to push the enum values.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts register an instance table with no methods, getters or setters, and
            // the nulls in EndObjectRegister match those zeros. Enum values carry no members for
            // Lua to call.
            Utils.BeginObjectRegister(typeof(WCGPropertyType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(WCGPropertyType), L, translator, null, null, null, null, null);
            // 0x2f is 47: the 46 constants registered below plus __CastFrom. It is the class field
            // count given to BeginClassRegister, so it moves with every constant added to or
            // removed from the list.
            Utils.BeginClassRegister(typeof(WCGPropertyType), L, null, 0x2f, 0, 0);
            // Index -4 reaches the class table relative to the stack top left by
            // BeginClassRegister. Each call stores one field named after the constant, so Lua code
            // reading WCGPropertyType.NONE gets that enum value.
            Utils.RegisterObject(L, translator, -4, "NONE", WCGPropertyType.NONE);
            Utils.RegisterObject(L, translator, -4, "HP", WCGPropertyType.HP);
            Utils.RegisterObject(L, translator, -4, "HP_PER", WCGPropertyType.HP_PER);
            Utils.RegisterObject(L, translator, -4, "SP", WCGPropertyType.SP);
            Utils.RegisterObject(L, translator, -4, "SP_PER", WCGPropertyType.SP_PER);
            Utils.RegisterObject(L, translator, -4, "ATK", WCGPropertyType.ATK);
            Utils.RegisterObject(L, translator, -4, "ATK_PER", WCGPropertyType.ATK_PER);
            Utils.RegisterObject(L, translator, -4, "POW", WCGPropertyType.POW);
            Utils.RegisterObject(L, translator, -4, "POW_PER", WCGPropertyType.POW_PER);
            Utils.RegisterObject(L, translator, -4, "ARMOR", WCGPropertyType.ARMOR);
            Utils.RegisterObject(L, translator, -4, "ARMOR_PER", WCGPropertyType.ARMOR_PER);
            Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR", WCGPropertyType.MAGIC_ARMOR);
            Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_PER", WCGPropertyType.MAGIC_ARMOR_PER);
            Utils.RegisterObject(L, translator, -4, "ARMOR_IGNORE", WCGPropertyType.ARMOR_IGNORE);
            Utils.RegisterObject(L, translator, -4, "ARMOR_IGNORE_PER", WCGPropertyType.ARMOR_IGNORE_PER);
            Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_IGNORE", WCGPropertyType.MAGIC_ARMOR_IGNORE);
            Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_IGNORE_PER", WCGPropertyType.MAGIC_ARMOR_IGNORE_PER);
            Utils.RegisterObject(L, translator, -4, "HEALED", WCGPropertyType.HEALED);
            Utils.RegisterObject(L, translator, -4, "HEALED_PER", WCGPropertyType.HEALED_PER);
            Utils.RegisterObject(L, translator, -4, "DMG_REDUCE", WCGPropertyType.DMG_REDUCE);
            Utils.RegisterObject(L, translator, -4, "DMG_REDUCE_RATE", WCGPropertyType.DMG_REDUCE_RATE);
            Utils.RegisterObject(L, translator, -4, "PHYS_REDUCE", WCGPropertyType.PHYS_REDUCE);
            Utils.RegisterObject(L, translator, -4, "PHYS_REDUCE_RATE", WCGPropertyType.PHYS_REDUCE_RATE);
            Utils.RegisterObject(L, translator, -4, "MAGIC_REDUCE", WCGPropertyType.MAGIC_REDUCE);
            Utils.RegisterObject(L, translator, -4, "MAGIC_REDUCE_RATE", WCGPropertyType.MAGIC_REDUCE_RATE);
            Utils.RegisterObject(L, translator, -4, "ATK_SPEED", WCGPropertyType.ATK_SPEED);
            Utils.RegisterObject(L, translator, -4, "MOVE_SPEED", WCGPropertyType.MOVE_SPEED);
            Utils.RegisterObject(L, translator, -4, "MOVE_SPEED_PER", WCGPropertyType.MOVE_SPEED_PER);
            Utils.RegisterObject(L, translator, -4, "HP_STEAL", WCGPropertyType.HP_STEAL);
            Utils.RegisterObject(L, translator, -4, "HP_STEAL_PER", WCGPropertyType.HP_STEAL_PER);
            Utils.RegisterObject(L, translator, -4, "ATK_RANGE", WCGPropertyType.ATK_RANGE);
            Utils.RegisterObject(L, translator, -4, "MODEL_SCALE", WCGPropertyType.MODEL_SCALE);
            Utils.RegisterObject(L, translator, -4, "LOCK_RANGE", WCGPropertyType.LOCK_RANGE);
            Utils.RegisterObject(L, translator, -4, "PRODUCE_PER", WCGPropertyType.PRODUCE_PER);
            Utils.RegisterObject(L, translator, -4, "CRIT_V", WCGPropertyType.CRIT_V);
            Utils.RegisterObject(L, translator, -4, "CRIT_PER", WCGPropertyType.CRIT_PER);
            Utils.RegisterObject(L, translator, -4, "CRIT_DEF_V", WCGPropertyType.CRIT_DEF_V);
            Utils.RegisterObject(L, translator, -4, "CRIT_DEF_PER", WCGPropertyType.CRIT_DEF_PER);
            Utils.RegisterObject(L, translator, -4, "CRIT_DMG_PER", WCGPropertyType.CRIT_DMG_PER);
            Utils.RegisterObject(L, translator, -4, "CRIT_DMG_DEF_PER", WCGPropertyType.CRIT_DMG_DEF_PER);
            Utils.RegisterObject(L, translator, -4, "DODGE_V", WCGPropertyType.DODGE_V);
            Utils.RegisterObject(L, translator, -4, "DODGE_PER", WCGPropertyType.DODGE_PER);
            Utils.RegisterObject(L, translator, -4, "HIT_V", WCGPropertyType.HIT_V);
            Utils.RegisterObject(L, translator, -4, "HIT_PER", WCGPropertyType.HIT_PER);
            Utils.RegisterObject(L, translator, -4, "WEIGHT", WCGPropertyType.WEIGHT);
            // ADD_MOVE_SPEED is the constant handled by the separate final branch in __CastFrom.
            // The 46 names registered here are the same 46 that __CastFrom accepts, so a new
            // constant needs a line in both places to be both readable and castable.
            Utils.RegisterObject(L, translator, -4, "ADD_MOVE_SPEED", WCGPropertyType.ADD_MOVE_SPEED);
            // The literal -4 takes the place of the Utils.CLS_IDX used by the other two wrappers.
            // It puts __CastFrom on the same class table as the constants, so Lua can call
            // WCGPropertyType.__CastFrom("HP") or WCGPropertyType.__CastFrom(1).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes the class registration opened by BeginClassRegister above; it must come after
            // the last RegisterObject or RegisterFunc call.
            Utils.EndClassRegister(typeof(WCGPropertyType), L, translator);
        }
    }

/// <summary>
/// Lua binding for EWCGBothConditionType. It is built the same way as the WCGPropertyType wrapper
/// but has ten constants.
/// </summary>
public class EWCGBothConditionTypeWrap
	{
		/// <summary>
		/// Same contract as the property-type cast: a number or an exact constant name in slot 1
		/// becomes one pushed EWCGBothConditionType, and anything else is a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
            // Per-state translator lookup, done on each call as in the other wrappers.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // The cast is unchecked, so, for example, 99 becomes EWCGBothConditionType value
			    // 99 whether or not a constant has that value.
			    translator.PushEWCGBothConditionType(L, (EWCGBothConditionType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The ten names are tried in order. S_COMP, the last one, matches only on the
			    // tenth comparison, and "s_comp" in lower case matches none of them.
			    if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.NONE);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "P_COMP"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.P_COMP);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "V_COMP"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.V_COMP);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "A_COND"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.A_COND);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUF_INS_STK"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.BUF_INS_STK);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUF_INS_T_STK"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.BUF_INS_T_STK);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BELONG"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.BELONG);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RELATION"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.RELATION);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "V_RNG_S"))
			    {
			    	translator.PushEWCGBothConditionType(L, EWCGBothConditionType.V_RNG_S);
			    }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "S_COMP"))
                {
                    translator.PushEWCGBothConditionType(L, EWCGBothConditionType.S_COMP);
                }
                else 
                {
			    	// A string that names none of the ten constants ends here with nothing pushed.
			    	return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGBothConditionType!");
			    }
			}
            else
            {
                // Non-number, non-string arguments, nil and a missing argument included, end here,
                // and the message carries the LuaTypes name.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGBothConditionType! Expect number or string, got + " + lua_type);
            }

            // One result: the enum value pushed by the branch that matched.
            return 1;
		}
		
		
		/// <summary>
		/// Registers EWCGBothConditionType in the same order as the property-type wrapper: first
		/// the empty instance table, then the class table with its constants and __CastFrom between
		/// the Begin and End class calls.
		/// </summary>
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero methods, getters and setters, matched by the nulls on the next line, since enum
			// values expose nothing callable to Lua.
			Utils.BeginObjectRegister(typeof(EWCGBothConditionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGBothConditionType), L, translator, null, null, null, null, null);

			// 11 is the ten constants plus __CastFrom, and it changes with the RegisterObject and
			// RegisterFunc calls below.
			Utils.BeginClassRegister(typeof(EWCGBothConditionType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGBothConditionType.NONE);
			Utils.RegisterObject(L, translator, -4, "P_COMP", EWCGBothConditionType.P_COMP);
			Utils.RegisterObject(L, translator, -4, "V_COMP", EWCGBothConditionType.V_COMP);
			Utils.RegisterObject(L, translator, -4, "A_COND", EWCGBothConditionType.A_COND);
			Utils.RegisterObject(L, translator, -4, "BUF_INS_STK", EWCGBothConditionType.BUF_INS_STK);
			Utils.RegisterObject(L, translator, -4, "BUF_INS_T_STK", EWCGBothConditionType.BUF_INS_T_STK);
			Utils.RegisterObject(L, translator, -4, "BELONG", EWCGBothConditionType.BELONG);
			Utils.RegisterObject(L, translator, -4, "RELATION", EWCGBothConditionType.RELATION);
			Utils.RegisterObject(L, translator, -4, "V_RNG_S", EWCGBothConditionType.V_RNG_S);
			Utils.RegisterObject(L, translator, -4, "S_COMP", EWCGBothConditionType.S_COMP);
			// Utils.CLS_IDX names the class-table slot, which the constants above reach through
			// the literal -4, so __CastFrom lands beside them.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class registration; it comes after every field has been added.
            Utils.EndClassRegister(typeof(EWCGBothConditionType), L, translator);
        }
	}
	
	/// <summary>
	/// Lua binding for EWCGActorSpecialType. It follows the same two-step pattern, with ten
	/// constants.
	/// </summary>
	public class EWCGActorSpecialTypeWrap
	{
		/// <summary>
		/// Turns slot 1 into an EWCGActorSpecialType: a number by cast, a string by exact name,
		/// anything else by a Lua error. It returns 1 when a value was pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
            // Translator for the calling state, used only for the push.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
			    // As in the other wrappers, any integer is cast without a range check, so a Lua
			    // number is never rejected on this path.
			    translator.PushEWCGActorSpecialType(L, (EWCGActorSpecialType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names must match the constants' spelling exactly, so "MECHINE" is accepted as
			    // written, and any other spelling falls to the error branch.
			    if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.NONE);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MECHINE"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.MECHINE);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HUGE"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.HUGE);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UNDEAD"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.UNDEAD);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SUMMON"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.SUMMON);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ELEMENT"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.ELEMENT);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ENERGY"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.ENERGY);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SOUL"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.SOUL);
			    }
			    else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONORGANIC"))
			    {
			    	translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.NONORGANIC);
			    }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NEUTRAL"))
                {
                    translator.PushEWCGActorSpecialType(L, EWCGActorSpecialType.NEUTRAL);
                }
                else 
                {
			    	// No constant matched the string, so nothing is pushed and the Lua error is
			    	// reported instead.
			    	return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGActorSpecialType!");
			    }
			}
            else
            {
                // Any other Lua type, for example a table or a boolean, is refused, and its
                // LuaTypes name is appended to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGActorSpecialType! Expect number or string, got + " + lua_type);
            }

            // The single enum value pushed above is the call's one result.
            return 1;
		}
		
		
		/// <summary>
		/// Registers EWCGActorSpecialType: first the empty instance table, then the class table
		/// holding the ten constants and __CastFrom.
		/// </summary>
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGActorSpecialType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorSpecialType), L, translator, null, null, null, null, null);

			// The field count 11 is the ten constants plus __CastFrom, and it must follow any
			// change to the list below.
			Utils.BeginClassRegister(typeof(EWCGActorSpecialType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorSpecialType.NONE);
			Utils.RegisterObject(L, translator, -4, "MECHINE", EWCGActorSpecialType.MECHINE);
			Utils.RegisterObject(L, translator, -4, "HUGE", EWCGActorSpecialType.HUGE);
			Utils.RegisterObject(L, translator, -4, "UNDEAD", EWCGActorSpecialType.UNDEAD);
			Utils.RegisterObject(L, translator, -4, "SUMMON", EWCGActorSpecialType.SUMMON);
			Utils.RegisterObject(L, translator, -4, "ELEMENT", EWCGActorSpecialType.ELEMENT);
			Utils.RegisterObject(L, translator, -4, "ENERGY", EWCGActorSpecialType.ENERGY);
			Utils.RegisterObject(L, translator, -4, "SOUL", EWCGActorSpecialType.SOUL);
			Utils.RegisterObject(L, translator, -4, "NONORGANIC", EWCGActorSpecialType.NONORGANIC);
            // NEUTRAL is the tenth constant and also the last name tested in __CastFrom, so the
            // registered set and the accepted set stay the same ten.
            Utils.RegisterObject(L, translator, -4, "NEUTRAL", EWCGActorSpecialType.NEUTRAL);
			// Puts __CastFrom on the class table through Utils.CLS_IDX, beside the constants, so
			// Lua can call EWCGActorSpecialType.__CastFrom("SOUL").
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class registration after the last field.
            Utils.EndClassRegister(typeof(EWCGActorSpecialType), L, translator);
        }
	}
}
