/*
 * Exposes five enums to Lua through xLua: EWCGValueType, EffectGistType, EWCGEffectType,
 * EWCGTarInfoType and EWCGAITriggerType. Each has its own wrapper class, and all five follow one
 * pattern. Each __Register finds the ObjectTranslator bound to the Lua state and registers an
 * instance side with no members. It then fills a class table with one entry per enum member plus a
 * __CastFrom function. __CastFrom turns a Lua number or member-name string into the enum value and
 * pushes it, raising a Lua error for any other string or type. The wrappers keep no state of their
 * own; they work only through the translator and stack of the given state, so a state can read
 * these members only after __Register has run for it.
 */
#pragma warning disable CS0109 
using xLua = XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for EWCGValueType; apart from the empty constructor every member is static and
    /// works on the Lua state passed in, so instances of this wrapper carry nothing.
    /// </summary>
    public class EWCGValueTypeWrap {
        public EWCGValueTypeWrap() {
        }
        /// <summary>
        /// Registers EWCGValueType for state L in a fixed order: translator lookup, instance-side
        /// registration, then class-table filling between BeginClassRegister and EndClassRegister.
        /// After it returns, Lua code in that state can read members such as HP as enum values and
        /// call __CastFrom.
        /// </summary>
        public static void __Register(System.IntPtr L) { 
			// The translator is looked up per Lua state, so the values registered below and the
			// values __CastFrom pushes both go through the translator that belongs to L.
			xLua.ObjectTranslator translator = xLua.ObjectTranslatorPool.Instance.Find(L);
			// Enum values get no instance methods, getters or setters here, hence the zero counts
			// and the null callbacks handed to EndObjectRegister.
			Utils.BeginObjectRegister(typeof(EWCGValueType), L, translator, 0, 0, 0, 0,-1);
			Utils.EndObjectRegister(typeof(EWCGValueType), L, translator, null, null,
			    null, null, null);

			// 23 equals the entries added to the class table before EndClassRegister: the 22
			// members registered below plus __CastFrom. Adding or removing a member means changing
			// this number as well.
			Utils.BeginClassRegister(typeof(EWCGValueType), L, null, 23, 0, 0);
			// Each RegisterObject stores one member in the class table under its C# name, so the
			// Lua key is spelled exactly like the enum member. These calls sit between
			// BeginClassRegister and EndClassRegister, the span in which CLS_IDX refers to the
			// class table being built.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGValueType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LVL", EWCGValueType.LVL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HP", EWCGValueType.HP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SP", EWCGValueType.SP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HP_PER", EWCGValueType.HP_PER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SP_PER", EWCGValueType.SP_PER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAX_HP", EWCGValueType.MAX_HP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAX_SP", EWCGValueType.MAX_SP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATTACK", EWCGValueType.ATTACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POW", EWCGValueType.POW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ARMOR", EWCGValueType.ARMOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAGIC_ARMOR", EWCGValueType.MAGIC_ARMOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOVE_SPEED", EWCGValueType.MOVE_SPEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RADIUS", EWCGValueType.RADIUS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_X", EWCGValueType.POS_X);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_Z", EWCGValueType.POS_Z);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MODEL_SCALE", EWCGValueType.MODEL_SCALE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FORWARD_X", EWCGValueType.FORWARD_X);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FORWARD_Z", EWCGValueType.FORWARD_Z);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WEIGHT", EWCGValueType.WEIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISTANCE2OWNER", EWCGValueType.DISTANCE2OWNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATK_RNG", EWCGValueType.ATK_RNG);
			// __CastFrom is registered as a callable function rather than a value, so Lua code
			// calls it to turn a number or a member name into an EWCGValueType.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Closes the class registration opened by BeginClassRegister, using the same type and
			// translator.
			Utils.EndClassRegister(typeof(EWCGValueType), L, translator);
        }

		/// <summary>
		/// The attribute marks the method as an xLua lua_CSFunction callback that native Lua code
		/// can invoke. On success it leaves exactly one EWCGValueType on the stack; for example,
		/// __CastFrom("HP") pushes EWCGValueType.HP.
		/// </summary>
		[MonoPInvokeCallback(typeof(xLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only argument 1 is inspected; any further arguments are ignored.
		    var lua_type_ = LuaAPI.lua_type(L, 1);
		    // Numbers are cast straight to the enum, so __CastFrom(5) yields (EWCGValueType)5
		    // whether or not a member has that value, because C# enum casts accept any value of
		    // the underlying type.
		    if (lua_type_ == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGValueType(L, (EWCGValueType)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type_ == LuaTypes.LUA_TSTRING)
		    {
                // A string must equal one of the 22 member names in the spelling registered above;
                // for example, "MAX_HP" pushes EWCGValueType.MAX_HP. Names are compared one after
                // another in this order, so "ATK_RNG" is only reached after 21 failed comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LVL"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.LVL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HP"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.HP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SP"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.SP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HP_PER"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.HP_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SP_PER"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.SP_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAX_HP"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.MAX_HP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAX_SP"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.MAX_SP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ATTACK"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.ATTACK);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POW"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.POW);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ARMOR"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.ARMOR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_ARMOR"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.MAGIC_ARMOR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MOVE_SPEED"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.MOVE_SPEED);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RADIUS"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.RADIUS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_X"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.POS_X);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_Z"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.POS_Z);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MODEL_SCALE"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.MODEL_SCALE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FORWARD_X"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.FORWARD_X);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FORWARD_Z"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.FORWARD_Z);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WEIGHT"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.WEIGHT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DISTANCE2OWNER"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.DISTANCE2OWNER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ATK_RNG"))
                {
                    translator.PushEWCGValueType(L, EWCGValueType.ATK_RNG);
                }
                else
                {
                    // A string that matches no member name ends the call with a Lua error instead
                    // of a pushed value.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGValueType!");
                }
            }
		    else
		    {
		        // Nil, booleans, tables, userdata and any other type that is neither number nor
		        // string land here, and the message appends the LuaTypes value that was found.
		        return LuaAPI.luaL_error(L, "invalid lua type for EWCGValueType! Expect number or string, got + " +
		                                    lua_type_);
		    }
		    // Whichever branch matched pushed one value, so the caller receives one result.
		    return 1;
		}
    }
    /// <summary>
    /// Lua binding for EffectGistType, built like the other wrappers in this namespace but with
    /// only four members.
    /// </summary>
    public class EffectGistTypeWrap {
        public EffectGistTypeWrap() {
        }
        /// <summary>
        /// Registers EffectGistType for state L. It makes NONE, Attribute, Damage and Formula
        /// readable from Lua and adds __CastFrom, in the same begin/register/end order that the
        /// class table needs.
        /// </summary>
        public static void __Register(System.IntPtr L) { 
			// Same per-state translator lookup as the other wrappers; the registered values are
			// tied to this translator.
			xLua.ObjectTranslator translator = xLua.ObjectTranslatorPool.Instance.Find(L);
			// No instance members are exposed for the enum, so the counts are zero and
			// EndObjectRegister receives only nulls.
			Utils.BeginObjectRegister(typeof(EffectGistType), L, translator, 0, 0, 0, 0,-1);
			Utils.EndObjectRegister(typeof(EffectGistType), L, translator, null, null,
			    null, null, null);

			// 5 is the four members registered below plus __CastFrom; keep it in step when members
			// change.
			Utils.BeginClassRegister(typeof(EffectGistType), L, null, 5, 0, 0);
			// These member names use mixed case, and the Lua keys keep that exact spelling, for
			// example "Attribute" rather than "ATTRIBUTE".
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EffectGistType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Attribute", EffectGistType.Attribute);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Damage", EffectGistType.Damage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Formula", EffectGistType.Formula);
			// The converter lives on the same class table as the member values.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Ends the class registration that BeginClassRegister started for EffectGistType.
			Utils.EndClassRegister(typeof(EffectGistType), L, translator);
        }

		/// <summary>
		/// Converts argument 1 into an EffectGistType and pushes it. For example,
		/// __CastFrom("Damage") pushes EffectGistType.Damage, and __CastFrom(2) pushes
		/// (EffectGistType)2.
		/// </summary>
		[MonoPInvokeCallback(typeof(xLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The type tag of argument 1 alone decides which branch runs.
		    var lua_type_ = LuaAPI.lua_type(L, 1);
		    // Any integer is accepted and cast without checking it against the four declared
		    // members.
		    if (lua_type_ == LuaTypes.LUA_TNUMBER)
            {
                // The translator's EffectGistType-specific push puts the cast value on the stack.
                translator.PushEffectGistType(L, (EffectGistType)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type_ == LuaTypes.LUA_TSTRING)
		    {
                // The string has to equal one of the four names exactly as registered; "damage" in
                // lower case is not among the compared literals.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEffectGistType(L, EffectGistType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Attribute"))
                {
                    translator.PushEffectGistType(L, EffectGistType.Attribute);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Damage"))
                {
                    translator.PushEffectGistType(L, EffectGistType.Damage);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Formula"))
                {
                    translator.PushEffectGistType(L, EffectGistType.Formula);
                }
                else
                {
                    // An unknown name raises a Lua error in place of a result.
                    return LuaAPI.luaL_error(L, "invalid string for EffectGistType!");
                }
            }
		    else
		    {
		        // Neither a number nor a string, so the call fails with a Lua error that names the
		        // type found.
		        return LuaAPI.luaL_error(L, "invalid lua type for EffectGistType! Expect number or string, got + " +
		                                    lua_type_);
		    }
		    // A single EffectGistType was pushed.
		    return 1;
		}
    }
    /// <summary>
    /// Lua binding for EWCGEffectType, the largest enum in this file with 31 named members.
    /// </summary>
    public class EWCGEffectTypeWrap {
        public EWCGEffectTypeWrap() {
        }
        /// <summary>
        /// Registers EWCGEffectType for state L. It puts each of the 31 members and __CastFrom on
        /// the class table between the begin and end class calls, after an instance side with no
        /// members.
        /// </summary>
        public static void __Register(System.IntPtr L) { 
			// Looks up the translator tied to L; every value registered and pushed below goes
			// through it.
			xLua.ObjectTranslator translator = xLua.ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and -1 match the other enum wrappers; no instance-side methods or
			// fields are exposed.
			Utils.BeginObjectRegister(typeof(EWCGEffectType), L, translator, 0, 0, 0, 0,-1);
			Utils.EndObjectRegister(typeof(EWCGEffectType), L, translator, null, null,
			    null, null, null);

			// 32 is the 31 registered members plus __CastFrom; it has to follow any change to the
			// member list.
			Utils.BeginClassRegister(typeof(EWCGEffectType), L, null, 32, 0, 0);
			// Each key equals the C# member name, so Lua reads for example EWCGEffectType.DMG_S.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGEffectType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DMG", EWCGEffectType.DMG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DMG_S", EWCGEffectType.DMG_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEAL", EWCGEffectType.HEAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RMV_SP", EWCGEffectType.RMV_SP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD_SP", EWCGEffectType.ADD_SP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_HP", EWCGEffectType.SET_HP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_SP", EWCGEffectType.SET_SP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD_BUF", EWCGEffectType.ADD_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_BUF", EWCGEffectType.SET_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_G_BUF", EWCGEffectType.SET_G_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEL_BUF", EWCGEffectType.DEL_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEL_G_BUF", EWCGEffectType.DEL_G_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOVE", EWCGEffectType.MOVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INTERRUPT", EWCGEffectType.INTERRUPT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUMMON", EWCGEffectType.SUMMON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAY_SFX", EWCGEffectType.PLAY_SFX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPECIAL", EWCGEffectType.SPECIAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEL_T_BUF", EWCGEffectType.DEL_T_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RM_BUF", EWCGEffectType.RM_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RM_T_BUF", EWCGEffectType.RM_T_BUF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DMG_N", EWCGEffectType.DMG_N);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DMG_X", EWCGEffectType.DMG_X);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FORCE_ACTION", EWCGEffectType.FORCE_ACTION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DO_TRIG", EWCGEffectType.DO_TRIG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_AI_V", EWCGEffectType.SET_AI_V);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EFFECT", EWCGEffectType.EFFECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RESET_CD", EWCGEffectType.RESET_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISPEL", EWCGEffectType.DISPEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PURIFY", EWCGEffectType.PURIFY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DMG_HPPCT", EWCGEffectType.DMG_HPPCT);
			// __CastFrom for this enum is a separate function from the ones on the other class
			// tables, even though all of them share the name.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Completes the class table for EWCGEffectType.
			Utils.EndClassRegister(typeof(EWCGEffectType), L, translator);
        }

		/// <summary>
		/// Turns argument 1 into an EWCGEffectType and pushes it; for example, __CastFrom("HEAL")
		/// pushes EWCGEffectType.HEAL.
		/// </summary>
		[MonoPInvokeCallback(typeof(xLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only the type of argument 1 is read; extra arguments play no part.
		    var lua_type_ = LuaAPI.lua_type(L, 1);
		    // Integer input is cast as is, so a value with no declared member still becomes an
		    // EWCGEffectType.
		    if (lua_type_ == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGEffectType(L, (EWCGEffectType)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type_ == LuaTypes.LUA_TSTRING)
		    {
                // Names are tried in registration order. The last one, "DMG_HPPCT", is matched
                // only after 30 failed comparisons, while "NONE" matches on the first.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DMG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG_S"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DMG_S);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAL"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.HEAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RMV_SP"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.RMV_SP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ADD_SP"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.ADD_SP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_HP"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SET_HP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_SP"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SET_SP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ADD_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.ADD_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SET_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_G_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SET_G_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEL_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DEL_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEL_G_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DEL_G_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MOVE"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.MOVE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INTERRUPT"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.INTERRUPT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SUMMON"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SUMMON);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PLAY_SFX"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.PLAY_SFX);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SPECIAL"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SPECIAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEL_T_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DEL_T_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RM_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.RM_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RM_T_BUF"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.RM_T_BUF);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG_N"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DMG_N);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG_X"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DMG_X);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FORCE_ACTION"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.FORCE_ACTION);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DO_TRIG"))
                {
                    // DO_TRIG and the following names are checked only after every earlier
                    // comparison has failed; moving a branch changes only how many comparisons a
                    // name takes, not its result.
                    translator.PushEWCGEffectType(L, EWCGEffectType.DO_TRIG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_AI_V"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.SET_AI_V);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EFFECT"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.EFFECT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RESET_CD"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.RESET_CD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DISPEL"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DISPEL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PURIFY"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.PURIFY);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG_HPPCT"))
                {
                    translator.PushEWCGEffectType(L, EWCGEffectType.DMG_HPPCT);
                }
                else
                {
                    // No member name matched, so a Lua error is raised.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGEffectType!");
                }
            }
		    else
		    {
		        // Wrong argument type: the error message carries the LuaTypes value of argument 1.
		        return LuaAPI.luaL_error(L, "invalid lua type for EWCGEffectType! Expect number or string, got + " +
		                                    lua_type_);
		    }
		    // Exactly one value is left on the stack for the caller.
		    return 1;
		}
    }
    /// <summary>
    /// Lua binding for EWCGTarInfoType, with four members.
    /// </summary>
    public class EWCGTarInfoTypeWrap {
        public EWCGTarInfoTypeWrap() {
        }
        /// <summary>
        /// Registers EWCGTarInfoType for state L: an empty instance side, then NONE, POS, INFO,
        /// ALL_INFO and __CastFrom on the class table.
        /// </summary>
        public static void __Register(System.IntPtr L) { 
			// The per-state translator is needed both for registering the enum values and for
			// pushing them later in __CastFrom.
			xLua.ObjectTranslator translator = xLua.ObjectTranslatorPool.Instance.Find(L);
			// The enum exposes nothing per instance, hence the zeros and nulls.
			Utils.BeginObjectRegister(typeof(EWCGTarInfoType), L, translator, 0, 0, 0, 0,-1);
			Utils.EndObjectRegister(typeof(EWCGTarInfoType), L, translator, null, null,
			    null, null, null);

			// 5 is the four members plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGTarInfoType), L, null, 5, 0, 0);
			// The member names become the Lua keys unchanged.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGTarInfoType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS", EWCGTarInfoType.POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INFO", EWCGTarInfoType.INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALL_INFO", EWCGTarInfoType.ALL_INFO);
			// Registers the converter next to the values, on the same class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Closes the EWCGTarInfoType class table.
			Utils.EndClassRegister(typeof(EWCGTarInfoType), L, translator);
        }

		/// <summary>
		/// Converts argument 1 to EWCGTarInfoType; for example, __CastFrom("ALL_INFO") pushes
		/// EWCGTarInfoType.ALL_INFO, and a number is cast directly.
		/// </summary>
		[MonoPInvokeCallback(typeof(xLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    var lua_type_ = LuaAPI.lua_type(L, 1);
		    // Any integer is cast without a range check against the four members.
		    if (lua_type_ == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGTarInfoType(L, (EWCGTarInfoType)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type_ == LuaTypes.LUA_TSTRING)
		    {
                // Both "INFO" and "ALL_INFO" exist; each comparison tests the whole string, so
                // "INFO" cannot be taken as a match for "ALL_INFO".
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGTarInfoType(L, EWCGTarInfoType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POS"))
                {
                    translator.PushEWCGTarInfoType(L, EWCGTarInfoType.POS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INFO"))
                {
                    translator.PushEWCGTarInfoType(L, EWCGTarInfoType.INFO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ALL_INFO"))
                {
                    translator.PushEWCGTarInfoType(L, EWCGTarInfoType.ALL_INFO);
                }
                else
                {
                    // An unrecognised name ends the call with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGTarInfoType!");
                }
            }
		    else
		    {
		        // Reached for every argument type other than number and string.
		        return LuaAPI.luaL_error(L, "invalid lua type for EWCGTarInfoType! Expect number or string, got + " +
		                                    lua_type_);
		    }
		    // One EWCGTarInfoType was pushed.
		    return 1;
		}
    }
    /// <summary>
    /// Lua binding for EWCGAITriggerType, with six members.
    /// </summary>
    public class EWCGAITriggerTypeWrap {
        public EWCGAITriggerTypeWrap() {
        }
        /// <summary>
        /// Registers EWCGAITriggerType for state L. SET_AI_V and SPECIAL are also EWCGEffectType
        /// member names, but each enum gets its own class table, so the names do not clash.
        /// </summary>
        public static void __Register(System.IntPtr L) { 
			// Uses the translator of this Lua state, as every wrapper here does.
			xLua.ObjectTranslator translator = xLua.ObjectTranslatorPool.Instance.Find(L);
			// No instance-side members are exposed for the enum.
			Utils.BeginObjectRegister(typeof(EWCGAITriggerType), L, translator, 0, 0, 0, 0,-1);
			Utils.EndObjectRegister(typeof(EWCGAITriggerType), L, translator, null, null,
			    null, null, null);

			// 7 is the six members plus __CastFrom; it must track member changes.
			Utils.BeginClassRegister(typeof(EWCGAITriggerType), L, null, 7, 0, 0);
			// Each member is keyed by its exact C# name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAITriggerType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF_TRIGGER", EWCGAITriggerType.SELF_TRIGGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_AI_V", EWCGAITriggerType.SET_AI_V);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHG_AI_VALUE", EWCGAITriggerType.CHG_AI_VALUE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPECIAL", EWCGAITriggerType.SPECIAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELF_EFFECT", EWCGAITriggerType.SELF_EFFECT);
			// This __CastFrom belongs only to the EWCGAITriggerType class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// Completes the EWCGAITriggerType class table.
			Utils.EndClassRegister(typeof(EWCGAITriggerType), L, translator);
        }

		/// <summary>
		/// Converts argument 1 to EWCGAITriggerType. For example, __CastFrom("SET_AI_V") here
		/// pushes EWCGAITriggerType.SET_AI_V, while the same string given to the EWCGEffectType
		/// converter yields an EWCGEffectType.
		/// </summary>
		[MonoPInvokeCallback(typeof(xLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    var lua_type_ = LuaAPI.lua_type(L, 1);
		    // Numbers are cast as is, with no check against the six members.
		    if (lua_type_ == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGAITriggerType(L, (EWCGAITriggerType)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type_ == LuaTypes.LUA_TSTRING)
		    {
                // The string is compared with the six names in order, and the first exact match is
                // pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF_TRIGGER"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.SELF_TRIGGER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_AI_V"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.SET_AI_V);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CHG_AI_VALUE"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.CHG_AI_VALUE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SPECIAL"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.SPECIAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SELF_EFFECT"))
                {
                    translator.PushEWCGAITriggerType(L, EWCGAITriggerType.SELF_EFFECT);
                }
                else
                {
                    // Any other string raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAITriggerType!");
                }
            }
		    else
		    {
		        // Arguments that are neither number nor string raise a Lua error that names the
		        // type found.
		        return LuaAPI.luaL_error(L, "invalid lua type for EWCGAITriggerType! Expect number or string, got + " +
		                                    lua_type_);
		    }
		    // A single EWCGAITriggerType is returned to Lua.
		    return 1;
		}
    }
}
