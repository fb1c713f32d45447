/*
 * Exposes four C# enums to Lua through xLua. For each enum, __Register fills a Lua class table
 * with every named constant plus a __CastFrom function, and __CastFrom turns a Lua number or
 * string into a value of that enum and pushes it back. Each __Register runs in a fixed order on
 * one Lua state: an empty instance-member registration, then a class registration opened by
 * BeginClassRegister, filled through stack slot -4 and closed by EndClassRegister. The
 * ObjectTranslator found for that state is used both when registering constants and when
 * __CastFrom pushes a converted value. The four wrapper classes differ only in the enum, its
 * constant names and the count passed to BeginClassRegister.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;
	
	/// <summary>
	/// Lua binding for EWCGActorPanelPropertyType, the largest of the four enums here with 43 named
	/// constants; it has no fields or state, only the registration routine and the cast callback.
	/// </summary>
	public class EWCGActorPanelPropertyTypeWrap 
	{
	    // Register enum types
	    public static void __Register(RealStatePtr L)
	    {
		    // The translator is looked up per Lua state, so registering into a different state
		    // uses that state's own translator rather than a shared one.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero method, getter and setter counts, with null tables passed to EndObjectRegister,
            // mean enum values get no instance members of their own; this pair must finish before
            // class registration starts.
            Utils.BeginObjectRegister(typeof(EWCGActorPanelPropertyType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorPanelPropertyType), L, translator, null, null,
			    null, null, null);
            // The 44 equals the names written into the class table below: 43 constants plus
            // __CastFrom. Keep it in step when a constant is added or removed.
            Utils.BeginClassRegister(typeof(EWCGActorPanelPropertyType), L, null, 44, 0, 0);
			
			// Slot -4 is where BeginClassRegister leaves the class table, above its metatable,
			// getter and setter tables. Each call stores one constant under its C# member name, so
			// Lua sees the same spelling as C#.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorPanelPropertyType.NONE);
		    Utils.RegisterObject(L, translator, -4, "HP", EWCGActorPanelPropertyType.HP);
		    Utils.RegisterObject(L, translator, -4, "HP_PER", EWCGActorPanelPropertyType.HP_PER);
		    Utils.RegisterObject(L, translator, -4, "SP", EWCGActorPanelPropertyType.SP);
		    Utils.RegisterObject(L, translator, -4, "SP_PER", EWCGActorPanelPropertyType.SP_PER);
		    Utils.RegisterObject(L, translator, -4, "ATK", EWCGActorPanelPropertyType.ATK);
		    Utils.RegisterObject(L, translator, -4, "ATK_PER", EWCGActorPanelPropertyType.ATK_PER);
		    Utils.RegisterObject(L, translator, -4, "POW", EWCGActorPanelPropertyType.POW);
		    Utils.RegisterObject(L, translator, -4, "POW_PER", EWCGActorPanelPropertyType.POW_PER);
		    Utils.RegisterObject(L, translator, -4, "ARMOR", EWCGActorPanelPropertyType.ARMOR);
		    Utils.RegisterObject(L, translator, -4, "ARMOR_PER", EWCGActorPanelPropertyType.ARMOR_PER);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR", EWCGActorPanelPropertyType.MAGIC_ARMOR);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_PER", EWCGActorPanelPropertyType.MAGIC_ARMOR_PER);
		    Utils.RegisterObject(L, translator, -4, "ARMOR_IGNORE", EWCGActorPanelPropertyType.ARMOR_IGNORE);
		    Utils.RegisterObject(L, translator, -4, "ARMOR_IGNORE_PER", EWCGActorPanelPropertyType.ARMOR_IGNORE_PER);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_IGNORE", EWCGActorPanelPropertyType.MAGIC_ARMOR_IGNORE);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_ARMOR_IGNORE_PER", EWCGActorPanelPropertyType.MAGIC_ARMOR_IGNORE_PER);
		    Utils.RegisterObject(L, translator, -4, "HEALED", EWCGActorPanelPropertyType.HEALED);
		    Utils.RegisterObject(L, translator, -4, "HEALED_PER", EWCGActorPanelPropertyType.HEALED_PER);
		    Utils.RegisterObject(L, translator, -4, "DMG_REDUCE", EWCGActorPanelPropertyType.DMG_REDUCE);
		    Utils.RegisterObject(L, translator, -4, "DMG_REDUCE_RATE", EWCGActorPanelPropertyType.DMG_REDUCE_RATE);
		    Utils.RegisterObject(L, translator, -4, "PHYS_REDUCE", EWCGActorPanelPropertyType.PHYS_REDUCE);
		    Utils.RegisterObject(L, translator, -4, "PHYS_REDUCE_RATE", EWCGActorPanelPropertyType.PHYS_REDUCE_RATE);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_REDUCE", EWCGActorPanelPropertyType.MAGIC_REDUCE);
		    Utils.RegisterObject(L, translator, -4, "MAGIC_REDUCE_RATE", EWCGActorPanelPropertyType.MAGIC_REDUCE_RATE);
		    Utils.RegisterObject(L, translator, -4, "ATK_SPEED", EWCGActorPanelPropertyType.ATK_SPEED);
		    Utils.RegisterObject(L, translator, -4, "MOVE_SPEED", EWCGActorPanelPropertyType.MOVE_SPEED);
		    Utils.RegisterObject(L, translator, -4, "MOVE_SPEED_PER", EWCGActorPanelPropertyType.MOVE_SPEED_PER);
		    Utils.RegisterObject(L, translator, -4, "HP_STEAL", EWCGActorPanelPropertyType.HP_STEAL);
		    Utils.RegisterObject(L, translator, -4, "HP_STEAL_PER", EWCGActorPanelPropertyType.HP_STEAL_PER);
		    Utils.RegisterObject(L, translator, -4, "CRIT_V", EWCGActorPanelPropertyType.CRIT_V);
		    Utils.RegisterObject(L, translator, -4, "CRIT_PER", EWCGActorPanelPropertyType.CRIT_PER);
		    Utils.RegisterObject(L, translator, -4, "CRIT_DEF_V", EWCGActorPanelPropertyType.CRIT_DEF_V);
		    Utils.RegisterObject(L, translator, -4, "CRIT_DEF_PER", EWCGActorPanelPropertyType.CRIT_DEF_PER);
		    Utils.RegisterObject(L, translator, -4, "CRIT_DMG_PER", EWCGActorPanelPropertyType.CRIT_DMG_PER);
		    Utils.RegisterObject(L, translator, -4, "CRIT_DMG_DEF_PER", EWCGActorPanelPropertyType.CRIT_DMG_DEF_PER);
		    Utils.RegisterObject(L, translator, -4, "DODGE_V", EWCGActorPanelPropertyType.DODGE_V);
		    Utils.RegisterObject(L, translator, -4, "DODGE_PER", EWCGActorPanelPropertyType.DODGE_PER);
		    Utils.RegisterObject(L, translator, -4, "HIT_V", EWCGActorPanelPropertyType.HIT_V);
		    Utils.RegisterObject(L, translator, -4, "HIT_PER", EWCGActorPanelPropertyType.HIT_PER);
		    // The three underscore-prefixed names are registered like the rest, and Lua must use
		    // them with the leading underscore kept.
		    Utils.RegisterObject(L, translator, -4, "_ATTACK_INTERVAL", EWCGActorPanelPropertyType._ATTACK_INTERVAL);
		    Utils.RegisterObject(L, translator, -4, "_ATTACK_RANGE", EWCGActorPanelPropertyType._ATTACK_RANGE);
		    Utils.RegisterObject(L, translator, -4, "_TARGET_TYPE_LIST", EWCGActorPanelPropertyType._TARGET_TYPE_LIST);
            
		    // __CastFrom goes into the same class table as the constants, so it counts toward the
		    // 44 passed to BeginClassRegister.
		    Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Closes the registration that BeginClassRegister opened. Every RegisterObject and
			// RegisterFunc call must come before this line, because they write into tables that
			// are still on the stack.
			Utils.EndClassRegister(typeof(EWCGActorPanelPropertyType), L, translator);
	    }
		
		
		/// <summary>
		/// Marks the method as a native callback, so it can be handed to the Lua runtime as a C
		/// function under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
		    // Only the first argument's Lua type is examined. Any further arguments are ignored,
		    // and this type alone picks one of the three branches.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum. C# enum casts do no range check, so a
                // number that matches no named constant still produces a value and is pushed.
                translator.PushEWCGActorPanelPropertyType(L, (EWCGActorPanelPropertyType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
            	// Names are tried one after another in declaration order until one compares equal.
            	// For example, "SP" fails against NONE, HP and HP_PER, then matches on the fourth
            	// test. A late name such as "_TARGET_TYPE_LIST" needs 43 comparisons.
            	if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.NONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HP"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HP);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HP_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HP_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "SP"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.SP);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "SP_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.SP_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ATK"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ATK);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ATK_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ATK_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "POW"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.POW);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "POW_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.POW_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMOR"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ARMOR);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMOR_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ARMOR_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_ARMOR"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_ARMOR);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_ARMOR_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMOR_IGNORE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ARMOR_IGNORE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ARMOR_IGNORE_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ARMOR_IGNORE_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_IGNORE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_ARMOR_IGNORE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_ARMOR_IGNORE_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_ARMOR_IGNORE_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HEALED"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HEALED);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HEALED_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HEALED_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "DMG_REDUCE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.DMG_REDUCE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "DMG_REDUCE_RATE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.DMG_REDUCE_RATE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "PHYS_REDUCE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.PHYS_REDUCE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "PHYS_REDUCE_RATE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.PHYS_REDUCE_RATE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_REDUCE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_REDUCE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC_REDUCE_RATE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MAGIC_REDUCE_RATE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ATK_SPEED"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.ATK_SPEED);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVE_SPEED"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MOVE_SPEED);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVE_SPEED_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.MOVE_SPEED_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HP_STEAL"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HP_STEAL);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HP_STEAL_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HP_STEAL_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_V"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_V);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_DEF_V"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_DEF_V);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_DEF_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_DEF_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_DMG_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_DMG_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "CRIT_DMG_DEF_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.CRIT_DMG_DEF_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "DODGE_V"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.DODGE_V);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "DODGE_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.DODGE_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HIT_V"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HIT_V);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HIT_PER"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType.HIT_PER);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "_ATTACK_INTERVAL"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType._ATTACK_INTERVAL);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "_ATTACK_RANGE"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType._ATTACK_RANGE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "_TARGET_TYPE_LIST"))
            	{
                	translator.PushEWCGActorPanelPropertyType(L, EWCGActorPanelPropertyType._TARGET_TYPE_LIST);
                }
            	
            	else
            	{
                    // A string that matches none of the 43 names raises a Lua error with this
                    // message, and nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGActorPanelPropertyType!");
            	}
            }
            else
            {
                // Any argument that is not a number or string, such as nil, a table or a boolean,
                // ends here. The message includes the LuaTypes name of what was received.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorPanelPropertyType! Expect number or string, got + " + lua_type);
            }
            
            // Every successful branch pushes exactly one enum value, so the callback reports one
            // result to Lua.
            return 1;
		}
		
	}
	
	
	/// <summary>
	/// Lua binding for EWCGBloodBarType, built the same way as the property-type wrapper but with
	/// three constants.
	/// </summary>
	public class EWCGBloodBarTypeWrap 
	{
	    // Register enum types
	    public static void __Register(RealStatePtr L)
	    {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGBloodBarType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGBloodBarType), L, translator, null, null,
			    null, null, null);
            // The 4 here is the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGBloodBarType), L, null, 4, 0, 0);
			
			// Each constant is written into the class table at slot -4 under its C# name. NONE is
			// included, so Lua can name it directly.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGBloodBarType.NONE);
		    Utils.RegisterObject(L, translator, -4, "HERO_BLOOD", EWCGBloodBarType.HERO_BLOOD);
		    Utils.RegisterObject(L, translator, -4, "ENEMY_HERO_BLOOD", EWCGBloodBarType.ENEMY_HERO_BLOOD);
            
		    // Registers the cast function as a class field beside the constants.
		    Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Must follow all field registrations for this enum, because those calls write into
			// tables that BeginClassRegister left on the stack.
			Utils.EndClassRegister(typeof(EWCGBloodBarType), L, translator);
	    }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
            // The translator for this state does the pushing in both branches below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without a check, so a number outside the three named values
                // still becomes an EWCGBloodBarType value.
                translator.PushEWCGBloodBarType(L, (EWCGBloodBarType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
            	// For "ENEMY_HERO_BLOOD", the NONE and HERO_BLOOD tests fail first and the third
            	// test matches.
            	if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
            	{
                	translator.PushEWCGBloodBarType(L, EWCGBloodBarType.NONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_BLOOD"))
            	{
                	translator.PushEWCGBloodBarType(L, EWCGBloodBarType.HERO_BLOOD);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "ENEMY_HERO_BLOOD"))
            	{
                	translator.PushEWCGBloodBarType(L, EWCGBloodBarType.ENEMY_HERO_BLOOD);
                }
            	
            	else
            	{
                    // An unknown string raises a Lua error before anything is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGBloodBarType!");
            	}
            }
            else
            {
                // Reached for any non-number, non-string first argument; the received LuaTypes
                // value is appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGBloodBarType! Expect number or string, got + " + lua_type);
            }
            
            // One value is left on the Lua stack as the call's result.
            return 1;
		}
		
	}
	
	
	/// <summary>
	/// Lua binding for EWCGActorEventType, with three constants and the same two-stage registration
	/// as the other wrappers.
	/// </summary>
	public class EWCGActorEventTypeWrap 
	{
	    // Register enum types
	    public static void __Register(RealStatePtr L)
	    {
		    // The translator is fetched again here rather than shared with other wrappers, so each
		    // __Register works alone for whatever state it is given.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGActorEventType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorEventType), L, translator, null, null,
			    null, null, null);
            // The 4 counts NONE, NORMAL, IMPORTANT and __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGActorEventType), L, null, 4, 0, 0);
			
			// Constants are placed in the class table through slot -4, in the same order as the
			// string checks in __CastFrom.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorEventType.NONE);
		    Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGActorEventType.NORMAL);
		    Utils.RegisterObject(L, translator, -4, "IMPORTANT", EWCGActorEventType.IMPORTANT);
            
		    Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Finishes this enum's class registration after its three constants and the cast
			// function are in place.
			Utils.EndClassRegister(typeof(EWCGActorEventType), L, translator);
	    }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numeric input skips the name checks entirely and is cast as-is, even when no
                // named constant has that value.
                translator.PushEWCGActorEventType(L, (EWCGActorEventType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
            	// String input is matched against the three names in order; "IMPORTANT" is reached
            	// only after NONE and NORMAL fail.
            	if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
            	{
                	translator.PushEWCGActorEventType(L, EWCGActorEventType.NONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
            	{
                	translator.PushEWCGActorEventType(L, EWCGActorEventType.NORMAL);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "IMPORTANT"))
            	{
                	translator.PushEWCGActorEventType(L, EWCGActorEventType.IMPORTANT);
                }
            	
            	else
            	{
                    // A string that is not one of the three names raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGActorEventType!");
            	}
            }
            else
            {
                // Any other argument type is rejected here with its LuaTypes name in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorEventType! Expect number or string, got + " + lua_type);
            }
            
            // The success path always has exactly one pushed value to return.
            return 1;
		}
		
	}
	
	
	/// <summary>
	/// Lua binding for EWCGMiniMapNoticeType, with 14 constants. Unlike the other three enums, it
	/// registers no NONE constant.
	/// </summary>
	public class EWCGMiniMapNoticeTypeWrap 
	{
	    // Register enum types
	    public static void __Register(RealStatePtr L)
	    {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As in the other wrappers, no instance members are registered for values of this
            // enum.
            Utils.BeginObjectRegister(typeof(EWCGMiniMapNoticeType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGMiniMapNoticeType), L, translator, null, null,
			    null, null, null);
            // The 15 equals the 14 constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGMiniMapNoticeType), L, null, 15, 0, 0);
			
			// BUILDINGDONE comes first in both this list and the string chain in __CastFrom.
			// Because there is no NONE name, Lua can only get a default-like value here by passing
			// a number.
			Utils.RegisterObject(L, translator, -4, "BUILDINGDONE", EWCGMiniMapNoticeType.BUILDINGDONE);
		    Utils.RegisterObject(L, translator, -4, "MONSTERSHOW", EWCGMiniMapNoticeType.MONSTERSHOW);
		    Utils.RegisterObject(L, translator, -4, "POINTGET", EWCGMiniMapNoticeType.POINTGET);
		    Utils.RegisterObject(L, translator, -4, "BUILDINGUPGRADE", EWCGMiniMapNoticeType.BUILDINGUPGRADE);
		    Utils.RegisterObject(L, translator, -4, "MINERGET", EWCGMiniMapNoticeType.MINERGET);
		    Utils.RegisterObject(L, translator, -4, "MINERDONE", EWCGMiniMapNoticeType.MINERDONE);
		    Utils.RegisterObject(L, translator, -4, "FAMERDONE", EWCGMiniMapNoticeType.FAMERDONE);
		    Utils.RegisterObject(L, translator, -4, "HEROBUILDINGDONE", EWCGMiniMapNoticeType.HEROBUILDINGDONE);
		    Utils.RegisterObject(L, translator, -4, "HERODEATH_ALLY", EWCGMiniMapNoticeType.HERODEATH_ALLY);
		    Utils.RegisterObject(L, translator, -4, "HERODEATH_ENEMY", EWCGMiniMapNoticeType.HERODEATH_ENEMY);
		    Utils.RegisterObject(L, translator, -4, "MONSTERSHOW_MINI", EWCGMiniMapNoticeType.MONSTERSHOW_MINI);
		    Utils.RegisterObject(L, translator, -4, "MONSTERSHOW_MID", EWCGMiniMapNoticeType.MONSTERSHOW_MID);
		    Utils.RegisterObject(L, translator, -4, "MONSTERSHOW_BIG", EWCGMiniMapNoticeType.MONSTERSHOW_BIG);
		    Utils.RegisterObject(L, translator, -4, "HEROBIRTH", EWCGMiniMapNoticeType.HEROBIRTH);
            
		    // The cast function shares the class table with the 14 constants.
		    Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Closes class registration once all 15 class fields have been written.
			Utils.EndClassRegister(typeof(EWCGMiniMapNoticeType), L, translator);
	    }
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
            // The state's translator is needed here to push the converted value in either branch.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers are cast directly to EWCGMiniMapNoticeType with no check that they name
                // a constant.
                translator.PushEWCGMiniMapNoticeType(L, (EWCGMiniMapNoticeType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
            	// Names are tested in declaration order, and the first equal one wins.
            	// "HEROBIRTH", last in the list, is found only after the other 13 names fail.
            	if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDINGDONE"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.BUILDINGDONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MONSTERSHOW"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MONSTERSHOW);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "POINTGET"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.POINTGET);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDINGUPGRADE"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.BUILDINGUPGRADE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MINERGET"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MINERGET);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MINERDONE"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MINERDONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "FAMERDONE"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.FAMERDONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HEROBUILDINGDONE"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.HEROBUILDINGDONE);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HERODEATH_ALLY"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.HERODEATH_ALLY);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HERODEATH_ENEMY"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.HERODEATH_ENEMY);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MONSTERSHOW_MINI"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MONSTERSHOW_MINI);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MONSTERSHOW_MID"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MONSTERSHOW_MID);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "MONSTERSHOW_BIG"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.MONSTERSHOW_BIG);
                }
            	else if(LuaAPI.xlua_is_eq_str(L, 1, "HEROBIRTH"))
            	{
                	translator.PushEWCGMiniMapNoticeType(L, EWCGMiniMapNoticeType.HEROBIRTH);
                }
            	
            	else
            	{
                    // A string matching none of the 14 names raises a Lua error, and nothing is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGMiniMapNoticeType!");
            	}
            }
            else
            {
                // Non-number, non-string arguments fail here, and the message reports the LuaTypes
                // value received.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGMiniMapNoticeType! Expect number or string, got + " + lua_type);
            }
            
            // One converted EWCGMiniMapNoticeType value is on the stack, so one result is returned
            // to Lua.
            return 1;
		}
		
	}
	
	
}
