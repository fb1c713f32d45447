/*
 * Exposes six C# enums to Lua scripts through xLua. Each wrap class has a static __Register that
 * builds a class table for its enum, with one entry per named member plus a __CastFrom function.
 * Each __Register runs in a fixed order: object-side registration is opened and closed empty, then
 * the class table is opened with an entry count, filled, and closed. __CastFrom is the path back
 * from Lua: it turns a Lua number or member name into an enum value and pushes it through the
 * ObjectTranslator found for that Lua state. The only state each class keeps is a cached delegate
 * for __CastFrom.
 */
using System;
using System.Collections.Concurrent;
using XLua;
using LitJson;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
/// <summary>
/// Binds EWCGWndType, the largest enum here with 28 named members. Every member of the class is
/// static, so the Lua side never needs an instance of it.
/// </summary>
public class EWCGWndTypeWrap
    {
        /// <summary>
        /// Holds the delegate handed to native Lua as __CastFrom. It is created on the first
        /// registration and reused afterwards. Keeping it in a static field keeps the delegate
        /// reachable, so the garbage collector cannot reclaim it while a Lua state still holds its
        /// function pointer.
        /// </summary>
        private static LuaCSFunction _m_CastFrom = null;		

        /// <summary>
        /// Empty constructor; nothing in this class reads instance state.
        /// </summary>
        public EWCGWndTypeWrap()
        {
        }

        /// <summary>
        /// The ObjectTranslator for L must already be in ObjectTranslatorPool, because every step
        /// below pushes values through it. The Begin and End calls must stay paired and in this
        /// order, or the Lua stack is left unbalanced.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Object registration is opened with every member count at zero and closed at once
            // with null tables, because enum values expose no instance methods, fields or
            // properties to Lua.
            Utils.BeginObjectRegister(typeof(EWCGWndType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGWndType), L, translator, null, null, null, null, null);
            // 29 is the number of entries the class table receives: the 28 RegisterObject calls
            // below plus __CastFrom. Adding or removing a member means changing this count as
            // well.
            Utils.BeginClassRegister(typeof(EWCGWndType), L, null, 29, 0, 0);
			
			// Each member is stored under its C# name, so Lua reads it as EWCGWndType.NONE. The -4
			// is a stack index counted from the top, so it reaches the class table only while
			// nothing extra is left pushed between BeginClassRegister and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGWndType.NONE);
			Utils.RegisterObject(L, translator, -4, "TECHNOLOGY", EWCGWndType.TECHNOLOGY);
			Utils.RegisterObject(L, translator, -4, "BATTLE_MENU", EWCGWndType.BATTLE_MENU);
			Utils.RegisterObject(L, translator, -4, "GOLD", EWCGWndType.GOLD);
			Utils.RegisterObject(L, translator, -4, "POPULATION", EWCGWndType.POPULATION);
			Utils.RegisterObject(L, translator, -4, "MINIMAP_NOOP", EWCGWndType.MINIMAP_NOOP);
			Utils.RegisterObject(L, translator, -4, "MINIMAP_OP", EWCGWndType.MINIMAP_OP);
			Utils.RegisterObject(L, translator, -4, "SCORE", EWCGWndType.SCORE);
			Utils.RegisterObject(L, translator, -4, "PLAYER_SKILL", EWCGWndType.PLAYER_SKILL);
			Utils.RegisterObject(L, translator, -4, "CARD", EWCGWndType.CARD);
			Utils.RegisterObject(L, translator, -4, "OPERATION", EWCGWndType.OPERATION);
			Utils.RegisterObject(L, translator, -4, "HERO_OPERATION", EWCGWndType.HERO_OPERATION);
			Utils.RegisterObject(L, translator, -4, "AUTO_ADD_MAN", EWCGWndType.AUTO_ADD_MAN);
			Utils.RegisterObject(L, translator, -4, "TECHNOLOGY_UI", EWCGWndType.TECHNOLOGY_UI);
			Utils.RegisterObject(L, translator, -4, "BATTLE_MENU_UI", EWCGWndType.BATTLE_MENU_UI);
			Utils.RegisterObject(L, translator, -4, "POPULATION_TIP", EWCGWndType.POPULATION_TIP);
			Utils.RegisterObject(L, translator, -4, "OPERATION_PROGRESS_CLOSTBTN", EWCGWndType.OPERATION_PROGRESS_CLOSTBTN);
			Utils.RegisterObject(L, translator, -4, "BATTLE_PLAYER_DETAIL", EWCGWndType.BATTLE_PLAYER_DETAIL);
			Utils.RegisterObject(L, translator, -4, "BATTLE_PLAYER_DETAIL_UI", EWCGWndType.BATTLE_PLAYER_DETAIL_UI);
			Utils.RegisterObject(L, translator, -4, "ROUGH", EWCGWndType.ROUGH);
			Utils.RegisterObject(L, translator, -4, "BATTLE_CARD_NUM", EWCGWndType.BATTLE_CARD_NUM);
			Utils.RegisterObject(L, translator, -4, "PRODUCE_MINUS", EWCGWndType.PRODUCE_MINUS);
			Utils.RegisterObject(L, translator, -4, "HERO_BAR", EWCGWndType.HERO_BAR);
			Utils.RegisterObject(L, translator, -4, "BATTLE_TASK", EWCGWndType.BATTLE_TASK);
			Utils.RegisterObject(L, translator, -4, "EXPRESSION", EWCGWndType.EXPRESSION);
			Utils.RegisterObject(L, translator, -4, "BUILDING_GRID", EWCGWndType.BUILDING_GRID);
			Utils.RegisterObject(L, translator, -4, "ARM_GRID", EWCGWndType.ARM_GRID);
			Utils.RegisterObject(L, translator, -4, "SPECIAL_GRID", EWCGWndType.SPECIAL_GRID);
			// The null check makes repeated registrations, such as one per Lua state, reuse one
			// delegate instead of allocating a new one. The function is then stored under the name
			// __CastFrom in the same class table.
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			// Closes the class table opened above, so it must come after every RegisterObject and
			// RegisterFunc call for this type.
			Utils.EndClassRegister(typeof(EWCGWndType), L, translator);
        }
        
		/// <summary>
		/// Converts the first Lua argument into an EWCGWndType, pushes it, and returns the number
		/// of pushed results, as Lua C functions do. The attribute marks the static method so
		/// native code can call it in ahead-of-time compiled builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			// The translator is looked up on each call rather than cached, because the same method
			// serves whichever Lua state L it is called from.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined; any further arguments are ignored.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to the enum without being checked against the named
                // members. For example, 99 is pushed as the enum value 99 even if no member has
                // that value.
                translator.PushEWCGWndType(L, (EWCGWndType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// A string is compared against the member names in the order they were registered,
				// and the first equal name is pushed. Only the identifiers listed below are
				// recognised.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.NONE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TECHNOLOGY"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.TECHNOLOGY);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_MENU"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_MENU);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "GOLD"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.GOLD);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "POPULATION"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.POPULATION);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINIMAP_NOOP"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.MINIMAP_NOOP);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINIMAP_OP"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.MINIMAP_OP);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SCORE"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.SCORE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PLAYER_SKILL"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.PLAYER_SKILL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CARD"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.CARD);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.OPERATION);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HERO_OPERATION"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.HERO_OPERATION);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "AUTO_ADD_MAN"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.AUTO_ADD_MAN);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TECHNOLOGY_UI"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.TECHNOLOGY_UI);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_MENU_UI"))
                {
                    // Whole-string equality is used, so the BATTLE_MENU branch above does not
                    // capture "BATTLE_MENU_UI". Branch order only changes how many comparisons run
                    // before a match.
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_MENU_UI);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "POPULATION_TIP"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.POPULATION_TIP);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_PROGRESS_CLOSTBTN"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.OPERATION_PROGRESS_CLOSTBTN);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_PLAYER_DETAIL"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_PLAYER_DETAIL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_PLAYER_DETAIL_UI"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_PLAYER_DETAIL_UI);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ROUGH"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.ROUGH);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_CARD_NUM"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_CARD_NUM);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PRODUCE_MINUS"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.PRODUCE_MINUS);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HERO_BAR"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.HERO_BAR);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE_TASK"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BATTLE_TASK);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "EXPRESSION"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.EXPRESSION);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUILDING_GRID"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.BUILDING_GRID);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ARM_GRID"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.ARM_GRID);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SPECIAL_GRID"))
                {
                    translator.PushEWCGWndType(L, EWCGWndType.SPECIAL_GRID);
                }
				else
                {
                    // An unknown name raises a Lua error with this message in the calling script
                    // instead of pushing a value. The return gives the method its int result on
                    // this path.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGWndType!");
                }
            }
            else
            {
				// Any other Lua type, such as nil, a boolean or a table, also raises a Lua error.
				// The message appends the LuaTypes value that was found.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGWndType! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after exactly one value has been pushed, so Lua receives one result.
            return 1;
        }
    }
/// <summary>
/// Binds EWCGActorType with its four members, using the same register-then-cast pattern as
/// EWCGWndTypeWrap.
/// </summary>
public class EWCGActorTypeWrap
    {
        /// <summary>
        /// Each wrap class keeps its own cached delegate, because each __CastFrom converts to a
        /// different enum and pushes it through a different translator method.
        /// </summary>
        private static LuaCSFunction _m_CastFrom = null;		

        public EWCGActorTypeWrap()
        {
        }

        /// <summary>
        /// Same required order as the other wraps: empty object registration first, then the class
        /// table with its members and __CastFrom.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGActorType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorType), L, translator, null, null, null, null, null);
            // 5 entries: the four members NONE, NORMAL, HERO and BUILDING plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGActorType), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorType.NONE);
			Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGActorType.NORMAL);
			Utils.RegisterObject(L, translator, -4, "HERO", EWCGActorType.HERO);
			Utils.RegisterObject(L, translator, -4, "BUILDING", EWCGActorType.BUILDING);
			// Registered last, under the same name used by every wrap in this file.
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			Utils.EndClassRegister(typeof(EWCGActorType), L, translator);
        }
        
		/// <summary>
		/// Converts argument 1, given as a number or as one of the four member names, into an
		/// EWCGActorType, and returns 1 when a value was pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Unchecked cast, so -1 is pushed as (EWCGActorType)(-1) rather than being
                // rejected.
                translator.PushEWCGActorType(L, (EWCGActorType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGActorType(L, EWCGActorType.NONE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGActorType(L, EWCGActorType.NORMAL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushEWCGActorType(L, EWCGActorType.HERO);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUILDING"))
                {
                    translator.PushEWCGActorType(L, EWCGActorType.BUILDING);
                }
				else
                {
                    // A name outside the four registered ones ends here with a Lua error rather
                    // than a pushed value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGActorType!");
                }
            }
            else
            {
				// Types other than number and string are rejected the same way as in the other
				// wraps.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGActorType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
/// <summary>
/// Binds SLGUISceneType with its six members; it has the same structure as the wraps above.
/// </summary>
public class SLGUISceneTypeWrap
    {
        private static LuaCSFunction _m_CastFrom = null;		

        public SLGUISceneTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGUISceneType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGUISceneType), L, translator, null, null, null, null, null);
            // 7 entries: the six members from NONE through LOADING plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGUISceneType), L, null, 7, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "NONE", SLGUISceneType.NONE);
			Utils.RegisterObject(L, translator, -4, "LOGIN", SLGUISceneType.LOGIN);
			Utils.RegisterObject(L, translator, -4, "MAIN", SLGUISceneType.MAIN);
			Utils.RegisterObject(L, translator, -4, "BATTLE", SLGUISceneType.BATTLE);
			Utils.RegisterObject(L, translator, -4, "TUTORIAL", SLGUISceneType.TUTORIAL);
			Utils.RegisterObject(L, translator, -4, "LOADING", SLGUISceneType.LOADING);
			// Reuses the cached delegate when __Register runs more than once.
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			Utils.EndClassRegister(typeof(SLGUISceneType), L, translator);
        }
        
		/// <summary>
		/// Converts argument 1 into an SLGUISceneType from either its number or its member name,
		/// pushing exactly one value on success.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // As in the other wraps, any integer is accepted and cast directly, whether or not
                // a named member has that value.
                translator.PushSLGUISceneType(L, (SLGUISceneType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.NONE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOGIN"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.LOGIN);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAIN"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.MAIN);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BATTLE"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.BATTLE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TUTORIAL"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.TUTORIAL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LOADING"))
                {
                    translator.PushSLGUISceneType(L, SLGUISceneType.LOADING);
                }
				else
                {
                    // An unrecognised name, for example "Battle" or "", raises this Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGUISceneType!");
                }
            }
            else
            {
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGUISceneType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that one value was left on the stack.
            return 1;
        }
    }
/// <summary>
/// Binds EWCGClientDataType, which has only two members here.
/// </summary>
public class EWCGClientDataTypeWrap
    {
        private static LuaCSFunction _m_CastFrom = null;		

        public EWCGClientDataTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGClientDataType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGClientDataType), L, translator, null, null, null, null, null);
            // 3 entries: OUT_COMBAT_TUTORIAL, PVE_NEW_CHAPTER_LOCK_CLICK and __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGClientDataType), L, null, 3, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "OUT_COMBAT_TUTORIAL", EWCGClientDataType.OUT_COMBAT_TUTORIAL);
			Utils.RegisterObject(L, translator, -4, "PVE_NEW_CHAPTER_LOCK_CLICK", EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK);
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			Utils.EndClassRegister(typeof(EWCGClientDataType), L, translator);
        }
        
		/// <summary>
		/// Converts argument 1 into an EWCGClientDataType by number or by one of its two names.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking, so a number outside the two members still
                // produces a value.
                translator.PushEWCGClientDataType(L, (EWCGClientDataType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "OUT_COMBAT_TUTORIAL"))
                {
                    translator.PushEWCGClientDataType(L, EWCGClientDataType.OUT_COMBAT_TUTORIAL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PVE_NEW_CHAPTER_LOCK_CLICK"))
                {
                    translator.PushEWCGClientDataType(L, EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK);
                }
				else
                {
                    // This enum has no NONE member, so unlike the first three wraps the string
                    // "NONE" ends in this error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGClientDataType!");
                }
            }
            else
            {
				// Non-number, non-string arguments raise a Lua error naming the LuaTypes value
				// received.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGClientDataType! Expect number or string, got + " + lua_type);
            }
            
            // One result is pushed on every path that reaches this line.
            return 1;
        }
    }
/// <summary>
/// Binds EWCGCusstomGameExchangeClose with four members; like EWCGClientDataType, it has no NONE
/// entry.
/// </summary>
public class EWCGCusstomGameExchangeCloseWrap
    {
        private static LuaCSFunction _m_CastFrom = null;		

        public EWCGCusstomGameExchangeCloseWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGCusstomGameExchangeClose), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGCusstomGameExchangeClose), L, translator, null, null, null, null, null);
            // 5 entries: CANCEL, AGREE, REJECT and TIMEOUT, plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGCusstomGameExchangeClose), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "CANCEL", EWCGCusstomGameExchangeClose.CANCEL);
			Utils.RegisterObject(L, translator, -4, "AGREE", EWCGCusstomGameExchangeClose.AGREE);
			Utils.RegisterObject(L, translator, -4, "REJECT", EWCGCusstomGameExchangeClose.REJECT);
			Utils.RegisterObject(L, translator, -4, "TIMEOUT", EWCGCusstomGameExchangeClose.TIMEOUT);
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			Utils.EndClassRegister(typeof(EWCGCusstomGameExchangeClose), L, translator);
        }
        
		/// <summary>
		/// Converts argument 1 into an EWCGCusstomGameExchangeClose by number or by member name.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua number is cast directly to the enum with no range check against the four
                // members.
                translator.PushEWCGCusstomGameExchangeClose(L, (EWCGCusstomGameExchangeClose)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CANCEL"))
                {
                    translator.PushEWCGCusstomGameExchangeClose(L, EWCGCusstomGameExchangeClose.CANCEL);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "AGREE"))
                {
                    translator.PushEWCGCusstomGameExchangeClose(L, EWCGCusstomGameExchangeClose.AGREE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "REJECT"))
                {
                    translator.PushEWCGCusstomGameExchangeClose(L, EWCGCusstomGameExchangeClose.REJECT);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TIMEOUT"))
                {
                    translator.PushEWCGCusstomGameExchangeClose(L, EWCGCusstomGameExchangeClose.TIMEOUT);
                }
				else
                {
                    // Any name other than the four listed above raises this Lua error, including
                    // "NONE".
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGCusstomGameExchangeClose!");
                }
            }
            else
            {
				// Other argument types are rejected with a Lua error naming the type received.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGCusstomGameExchangeClose! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
/// <summary>
/// Binds EWCGFunctionType with eight members and follows the same pattern as the other wraps.
/// </summary>
public class EWCGFunctionTypeWrap
    {
        private static LuaCSFunction _m_CastFrom = null;		

        public EWCGFunctionTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGFunctionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGFunctionType), L, translator, null, null, null, null, null);
            // 9 entries: the eight members from QUALIFYING through CARD_ATLAS plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGFunctionType), L, null, 9, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "QUALIFYING", EWCGFunctionType.QUALIFYING);
			Utils.RegisterObject(L, translator, -4, "QUALIFYING_1V1", EWCGFunctionType.QUALIFYING_1V1);
			Utils.RegisterObject(L, translator, -4, "QUALIFYING_2V2", EWCGFunctionType.QUALIFYING_2V2);
			Utils.RegisterObject(L, translator, -4, "CUSSTOM_BATTLE", EWCGFunctionType.CUSSTOM_BATTLE);
			Utils.RegisterObject(L, translator, -4, "PVE_BATTLE", EWCGFunctionType.PVE_BATTLE);
			Utils.RegisterObject(L, translator, -4, "FRIEND", EWCGFunctionType.FRIEND);
			Utils.RegisterObject(L, translator, -4, "SHOP", EWCGFunctionType.SHOP);
			Utils.RegisterObject(L, translator, -4, "CARD_ATLAS", EWCGFunctionType.CARD_ATLAS);
			// The cached delegate is created once and registered under __CastFrom in this enum's
			// class table.
			if(_m_CastFrom == null) _m_CastFrom = new LuaCSFunction(__CastFrom); Utils.RegisterFunc(L, -4, "__CastFrom", _m_CastFrom);
			Utils.EndClassRegister(typeof(EWCGFunctionType), L, translator);
        }
        
		/// <summary>
		/// Converts argument 1 into an EWCGFunctionType by number or by member name, returning 1
		/// after pushing the value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer from Lua becomes the enum value unchanged, even if it matches no
                // named member.
                translator.PushEWCGFunctionType(L, (EWCGFunctionType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QUALIFYING"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.QUALIFYING);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QUALIFYING_1V1"))
                {
                    // Equality is exact, so "QUALIFYING_1V1" reaches this branch and is not taken
                    // by the QUALIFYING test above.
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.QUALIFYING_1V1);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "QUALIFYING_2V2"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.QUALIFYING_2V2);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CUSSTOM_BATTLE"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.CUSSTOM_BATTLE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PVE_BATTLE"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.PVE_BATTLE);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FRIEND"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.FRIEND);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SHOP"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.SHOP);
                }
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CARD_ATLAS"))
                {
                    translator.PushEWCGFunctionType(L, EWCGFunctionType.CARD_ATLAS);
                }
				else
                {
                    // An unmatched name raises a Lua error rather than pushing a value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGFunctionType!");
                }
            }
            else
            {
				// Non-number, non-string arguments raise a Lua error that includes the LuaTypes
				// value found.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGFunctionType! Expect number or string, got + " + lua_type);
            }
            
            // One value is on the stack here, so one result is returned to Lua.
            return 1;
        }
    }
}
