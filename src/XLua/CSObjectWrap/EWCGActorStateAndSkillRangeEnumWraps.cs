/*
 * Exposes six enums to Lua through xLua, one wrapper class per enum, all built on the same
 * pattern. Each __Register opens and closes object registration with no instance members, then
 * fills a class table with every named value and a __CastFrom function. __CastFrom converts the
 * first Lua argument into the enum: numbers are cast directly, strings are matched against the
 * member names one by one, and anything else raises a Lua error. Both methods fetch the
 * ObjectTranslator for the given Lua state and push values through its typed Push method. Adding a
 * member to one of these enums means updating that wrapper's string chain, its RegisterObject
 * calls and its class field count together.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Lua-facing wrapper for EWCGPosState; it holds no state of its own, only the two static entry
    /// points.
    /// </summary>
    public class EWCGPosStateWrap
    {
        /// <summary>
        /// Callable from native Lua under ahead-of-time compilation; it reads only stack slot 1 and
        /// ignores any further arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            // The translator is looked up on every call from the Lua state pointer rather than
            // cached in a field.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Example: passing 2 casts 2 straight to EWCGPosState; numbers never go through
                // the name checks below.
                translator.PushEWCGPosState(L, (EWCGPosState) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in declaration order, one native comparison each, so "PUSH"
                // matches only on the fifth comparison.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGPosState(L, EWCGPosState.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IDLE"))
                {
                    translator.PushEWCGPosState(L, EWCGPosState.IDLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE"))
                {
                    translator.PushEWCGPosState(L, EWCGPosState.MOVE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TELEPORT"))
                {
                    translator.PushEWCGPosState(L, EWCGPosState.TELEPORT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PUSH"))
                {
                    translator.PushEWCGPosState(L, EWCGPosState.PUSH);
                }
                else
                {
                    // An unknown string such as "RUN" ends here with a Lua error instead of a
                    // pushed value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGPosState!");
                }
            }
            else
            {
                // Tables, booleans, nil and every other type that is neither number nor string
                // land here; the message includes the Lua type that was found.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGPosState! Expect number or string, got + " + type);
            }
            // One result: the enum value pushed by whichever branch matched.
            return 1;
        }

        /// <summary>
        /// Object registration is opened and closed before class registration starts, and every
        /// class entry is added between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts give EWCGPosState values no instance methods, getters or setters on
            // the Lua side.
            Utils.BeginObjectRegister(typeof(EWCGPosState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGPosState), L, translator, null, null, null, null, null);
            // Sized for six class fields: the five named values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGPosState), L, null, 6, 0, 0);
            // The -4 index refers to the table BeginClassRegister left on the Lua stack, so these
            // calls only work between the begin and end class calls.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGPosState.NONE);
            Utils.RegisterObject(L, translator, -4, "IDLE", EWCGPosState.IDLE);
            Utils.RegisterObject(L, translator, -4, "MOVE", EWCGPosState.MOVE);
            Utils.RegisterObject(L, translator, -4, "TELEPORT", EWCGPosState.TELEPORT);
            Utils.RegisterObject(L, translator, -4, "PUSH", EWCGPosState.PUSH);
            // The conversion function sits in the same class table as the named values.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes class registration; it has to come after every RegisterObject and
            // RegisterFunc above.
            Utils.EndClassRegister(typeof(EWCGPosState), L, translator);
        }
    }

    /// <summary>
    /// Same pattern for EWCGActorOpState, which has only two named values.
    /// </summary>
    public class EWCGActorOpStateWrap
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_type reports the Lua type of argument 1; a call with no argument reports none,
            // which matches neither branch and ends in the type error.
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as is, so the pushed value depends only on the number
                // passed.
                translator.PushEWCGActorOpState(L, (EWCGActorOpState) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // A numeric string such as "1" is still a Lua string, so it is compared against
                // DEFENCE and BATTLE and rejected rather than converted.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEFENCE"))
                {
                    translator.PushEWCGActorOpState(L, EWCGActorOpState.DEFENCE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE"))
                {
                    translator.PushEWCGActorOpState(L, EWCGActorOpState.BATTLE);
                }
                else
                {
                    // The comparison is exact, so a lower-case "battle" is rejected here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGActorOpState!");
                }
            }
            else
            {
                // Non-number, non-string arguments such as a table end here.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGActorOpState! Expect number or string, got + " + type);
            }
            // Returning 1 tells Lua to take the top stack value, the enum just pushed.
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered for EWCGActorOpState values.
            Utils.BeginObjectRegister(typeof(EWCGActorOpState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGActorOpState), L, translator, null, null, null, null, null);
            // Sized for three class fields: DEFENCE, BATTLE and __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGActorOpState), L, null, 3, 0, 0);
            // The -4 index depends on the stack layout BeginClassRegister just set up, so these
            // lines must stay between it and EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "DEFENCE", EWCGActorOpState.DEFENCE);
            Utils.RegisterObject(L, translator, -4, "BATTLE", EWCGActorOpState.BATTLE);
            // Registered alongside the values so Lua code can convert numbers or names to this
            // enum.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGActorOpState), L, translator);
        }
    }

    /// <summary>
    /// Wrapper for EWCGControlState, whose six members run from NORMAL to IMPRISON.
    /// </summary>
    public class EWCGControlStateWrap
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers skip the name checks and are cast directly to EWCGControlState.
                translator.PushEWCGControlState(L, (EWCGControlState) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // NORMAL is also a member name in EClientGSLoginType; the two are told apart only
                // by which wrapper's __CastFrom is called.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGControlState(L, EWCGControlState.NORMAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "STUN"))
                {
                    translator.PushEWCGControlState(L, EWCGControlState.STUN);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FROZEN"))
                {
                    translator.PushEWCGControlState(L, EWCGControlState.FROZEN);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PETRIFACTION"))
                {
                    translator.PushEWCGControlState(L, EWCGControlState.PETRIFACTION);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SILENT"))
                {
                    translator.PushEWCGControlState(L, EWCGControlState.SILENT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "IMPRISON"))
                {
                    // IMPRISON is the sixth and last name tried before the error branch.
                    translator.PushEWCGControlState(L, EWCGControlState.IMPRISON);
                }
                else
                {
                    // Reached by any string other than the six listed names, including names from
                    // other enums such as "IDLE".
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGControlState!");
                }
            }
            else
            {
                // Reached by any argument that is neither a number nor a string.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGControlState! Expect number or string, got + " + type);
            }
            // One value, the pushed EWCGControlState, is returned to Lua.
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGControlState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGControlState), L, translator, null, null, null, null, null);
            // Sized for seven class fields: six values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGControlState), L, null, 7, 0, 0);
            // Each RegisterObject stores one named value in the class table at -4 under its member
            // name.
            Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGControlState.NORMAL);
            Utils.RegisterObject(L, translator, -4, "STUN", EWCGControlState.STUN);
            Utils.RegisterObject(L, translator, -4, "FROZEN", EWCGControlState.FROZEN);
            Utils.RegisterObject(L, translator, -4, "PETRIFACTION", EWCGControlState.PETRIFACTION);
            Utils.RegisterObject(L, translator, -4, "SILENT", EWCGControlState.SILENT);
            Utils.RegisterObject(L, translator, -4, "IMPRISON", EWCGControlState.IMPRISON);
            // Added after the six values, inside the same class registration.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Ends class registration for EWCGControlState once all seven fields are in place.
            Utils.EndClassRegister(typeof(EWCGControlState), L, translator);
        }
    }

    /// <summary>
    /// Wrapper for EWCGSkillTriggerType, the longest chain here with fourteen names.
    /// </summary>
    public class EWCGSkillTriggerTypeWrap
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Any number is cast to EWCGSkillTriggerType without the fourteen string
                // comparisons.
                translator.PushEWCGSkillTriggerType(L, (EWCGSkillTriggerType) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in order, so "DYING" is found only after thirteen failed
                // comparisons and an unknown string goes through all fourteen.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KILL"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.KILL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEATH"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.DEATH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEAL"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.HEAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BE_HEAL"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.BE_HEAL);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DAMAGE"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.DAMAGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BE_DAMAGE"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.BE_DAMAGE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATK_SUC"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.ATK_SUC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HIT_SUC"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.HIT_SUC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BE_HIT_SUC"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.BE_HIT_SUC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SUMMON_SUC"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.SUMMON_SUC);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIRTH"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.BIRTH);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL_T"))
                {
                    // SKILL_T must be written in full; "SKILL" does not match it and falls through
                    // to the error.
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.SKILL_T);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DYING"))
                {
                    translator.PushEWCGSkillTriggerType(L, EWCGSkillTriggerType.DYING);
                }
                else
                {
                    // Any string outside the fourteen names ends here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGSkillTriggerType!");
                }
            }
            else
            {
                // Arguments that are neither numbers nor strings end here.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGSkillTriggerType! Expect number or string, got + " + type);
            }
            // Returns the single enum value pushed above.
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As with the other wrappers, no instance members are registered for these enum
            // values.
            Utils.BeginObjectRegister(typeof(EWCGSkillTriggerType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGSkillTriggerType), L, translator, null, null, null, null, null);
            // Sized for fifteen class fields: fourteen values plus __CastFrom; this count has to
            // grow with the RegisterObject list.
            Utils.BeginClassRegister(typeof(EWCGSkillTriggerType), L, null, 15, 0, 0);
            // The fourteen RegisterObject calls follow the same order as the string chain in
            // __CastFrom.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGSkillTriggerType.NONE);
            Utils.RegisterObject(L, translator, -4, "KILL", EWCGSkillTriggerType.KILL);
            Utils.RegisterObject(L, translator, -4, "DEATH", EWCGSkillTriggerType.DEATH);
            Utils.RegisterObject(L, translator, -4, "HEAL", EWCGSkillTriggerType.HEAL);
            Utils.RegisterObject(L, translator, -4, "BE_HEAL", EWCGSkillTriggerType.BE_HEAL);
            Utils.RegisterObject(L, translator, -4, "DAMAGE", EWCGSkillTriggerType.DAMAGE);
            Utils.RegisterObject(L, translator, -4, "BE_DAMAGE", EWCGSkillTriggerType.BE_DAMAGE);
            Utils.RegisterObject(L, translator, -4, "ATK_SUC", EWCGSkillTriggerType.ATK_SUC);
            Utils.RegisterObject(L, translator, -4, "HIT_SUC", EWCGSkillTriggerType.HIT_SUC);
            Utils.RegisterObject(L, translator, -4, "BE_HIT_SUC", EWCGSkillTriggerType.BE_HIT_SUC);
            Utils.RegisterObject(L, translator, -4, "SUMMON_SUC", EWCGSkillTriggerType.SUMMON_SUC);
            Utils.RegisterObject(L, translator, -4, "BIRTH", EWCGSkillTriggerType.BIRTH);
            Utils.RegisterObject(L, translator, -4, "SKILL_T", EWCGSkillTriggerType.SKILL_T);
            Utils.RegisterObject(L, translator, -4, "DYING", EWCGSkillTriggerType.DYING);
            // Registered last, after the fourteen values, in the same class table.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes class registration once all fifteen fields are added.
            Utils.EndClassRegister(typeof(EWCGSkillTriggerType), L, translator);
        }
    }

    /// <summary>
    /// Wrapper for EWCGEffectRangeType, with eight named values from NONE to ALL.
    /// </summary>
    public class EWCGEffectRangeTypeWrap
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast directly to EWCGEffectRangeType.
                translator.PushEWCGEffectRangeType(L, (EWCGEffectRangeType) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one at a time in declaration order.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SINGLE"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.SINGLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CIRCLE"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.CIRCLE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RECT"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.RECT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LIMIT_RECT"))
                {
                    // LIMIT_RECT is compared as a whole name, so "RECT" matches only the earlier
                    // RECT branch, never this one.
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.LIMIT_RECT);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SECTOR"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.SECTOR);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LIMIT_SECTOR"))
                {
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.LIMIT_SECTOR);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ALL"))
                {
                    // ALL is the last name tested, after seven other comparisons.
                    translator.PushEWCGEffectRangeType(L, EWCGEffectRangeType.ALL);
                }
                else
                {
                    // Any other string, such as "SQUARE", raises this Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGEffectRangeType!");
                }
            }
            else
            {
                // Types other than number and string end here.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGEffectRangeType! Expect number or string, got + " + type);
            }
            // One result, the pushed EWCGEffectRangeType.
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGEffectRangeType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGEffectRangeType), L, translator, null, null, null, null, null);
            // Sized for nine class fields: eight values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGEffectRangeType), L, null, 9, 0, 0);
            // Each value is stored under its member name in the class table at -4.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGEffectRangeType.NONE);
            Utils.RegisterObject(L, translator, -4, "SINGLE", EWCGEffectRangeType.SINGLE);
            Utils.RegisterObject(L, translator, -4, "CIRCLE", EWCGEffectRangeType.CIRCLE);
            Utils.RegisterObject(L, translator, -4, "RECT", EWCGEffectRangeType.RECT);
            Utils.RegisterObject(L, translator, -4, "LIMIT_RECT", EWCGEffectRangeType.LIMIT_RECT);
            Utils.RegisterObject(L, translator, -4, "SECTOR", EWCGEffectRangeType.SECTOR);
            Utils.RegisterObject(L, translator, -4, "LIMIT_SECTOR", EWCGEffectRangeType.LIMIT_SECTOR);
            Utils.RegisterObject(L, translator, -4, "ALL", EWCGEffectRangeType.ALL);
            // The conversion function goes in the same class table, after the values.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes class registration after all nine fields.
            Utils.EndClassRegister(typeof(EWCGEffectRangeType), L, translator);
        }
    }

    /// <summary>
    /// Wrapper for EWCGEffectRangeSelectPos, with five named values.
    /// </summary>
    public class EWCGEffectRangeSelectPosWrap
    {
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to EWCGEffectRangeSelectPos.
                translator.PushEWCGEffectRangeSelectPos(L, (EWCGEffectRangeSelectPos) LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Each name is compared whole, so "INS" does not capture "INS_POS" even though it
                // is tested first.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGEffectRangeSelectPos(L, EWCGEffectRangeSelectPos.NONE);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "INS"))
                {
                    translator.PushEWCGEffectRangeSelectPos(L, EWCGEffectRangeSelectPos.INS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "INS_POS"))
                {
                    translator.PushEWCGEffectRangeSelectPos(L, EWCGEffectRangeSelectPos.INS_POS);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TAR"))
                {
                    // TAR and TAR_POS are kept apart the same way as INS and INS_POS.
                    translator.PushEWCGEffectRangeSelectPos(L, EWCGEffectRangeSelectPos.TAR);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TAR_POS"))
                {
                    translator.PushEWCGEffectRangeSelectPos(L, EWCGEffectRangeSelectPos.TAR_POS);
                }
                else
                {
                    // Any string outside the five names raises this Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGEffectRangeSelectPos!");
                }
            }
            else
            {
                // Any argument that is neither a number nor a string raises this Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGEffectRangeSelectPos! Expect number or string, got + " + type);
            }
            // Returns the one value pushed by the matching branch.
            return 1;
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts mean values of this enum get no instance members in Lua.
            Utils.BeginObjectRegister(typeof(EWCGEffectRangeSelectPos), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGEffectRangeSelectPos), L, translator, null, null, null, null, null);
            // Sized for six class fields: five values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGEffectRangeSelectPos), L, null, 6, 0, 0);
            // The five RegisterObject calls must stay between BeginClassRegister and
            // EndClassRegister, since they address its table at -4.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGEffectRangeSelectPos.NONE);
            Utils.RegisterObject(L, translator, -4, "INS", EWCGEffectRangeSelectPos.INS);
            Utils.RegisterObject(L, translator, -4, "INS_POS", EWCGEffectRangeSelectPos.INS_POS);
            Utils.RegisterObject(L, translator, -4, "TAR", EWCGEffectRangeSelectPos.TAR);
            Utils.RegisterObject(L, translator, -4, "TAR_POS", EWCGEffectRangeSelectPos.TAR_POS);
            // Added last so Lua code can convert a number or name to this enum.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Finishes class registration for EWCGEffectRangeSelectPos after all six fields.
            Utils.EndClassRegister(typeof(EWCGEffectRangeSelectPos), L, translator);
        }
    }
}
