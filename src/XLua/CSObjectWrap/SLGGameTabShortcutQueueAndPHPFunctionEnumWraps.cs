/*
 * Exposes four C# enums to Lua through xLua, each through its own wrapper class with a static
 * __Register and a __CastFrom callback. __Register fills a Lua class table with one field per enum
 * member plus a __CastFrom function that turns a Lua number or member-name string into the enum
 * value. The steps run in a fixed order: an empty object registration, then opening the class
 * table, adding members and __CastFrom, and closing it. The Begin/End pairs must stay in that
 * order because the RegisterObject and RegisterFunc calls reach the class table by its stack
 * position. Each wrapper keeps one static delegate for __CastFrom, created on first registration
 * and reused for every later Lua state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Wrapper for SLGGame.HeroListTabType; Lua code reaches its members as fields of the
    /// registered class table and converts raw values through __CastFrom.
    /// </summary>
    public class SLGGameHeroListTabTypeWrap {
        /// <summary>
        /// Holds the __CastFrom delegate once created so every registration hands native code the
        /// same delegate object, which stays referenced for the program's lifetime instead of being
        /// collected while Lua still holds a pointer to it.
        /// </summary>
        private static LuaDLL.lua_CSFunction cfi;
		public SLGGameHeroListTabTypeWrap () {}
        /// <summary>
        /// Builds the Lua-side type for the enum in the given Lua state; __CastFrom later finds the
        /// same translator from that state to push its result.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up per Lua state, so the same wrapper can be registered
            // into several states without mixing their object tables.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no instance methods, getters or setters are exposed for
            // the enum values; the object registration still has to run so the type gets its
            // metatable before the class part.
            Utils.BeginObjectRegister(typeof(SLGGame.HeroListTabType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.HeroListTabType), L, translator, null, null, 
				null, null, null);

            // The 10 is the number of entries this method puts into the class table: nine enum
            // members plus __CastFrom; keep it in step when members are added or removed.
            Utils.BeginClassRegister(typeof(SLGGame.HeroListTabType), L, null, 10, 0, 0);
            // Index -4 reaches the class table that BeginClassRegister left on the stack below its
            // helper tables, so each member becomes a field such as HeroListTabType.None in Lua.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.HeroListTabType.None);
            Utils.RegisterObject(L, translator, -4, "All", SLGGame.HeroListTabType.All);
            Utils.RegisterObject(L, translator, -4, "History", SLGGame.HeroListTabType.History);
            Utils.RegisterObject(L, translator, -4, "Myth", SLGGame.HeroListTabType.Myth);
            Utils.RegisterObject(L, translator, -4, "Fantasy", SLGGame.HeroListTabType.Fantasy);
            Utils.RegisterObject(L, translator, -4, "Chaos", SLGGame.HeroListTabType.Chaos);
            Utils.RegisterObject(L, translator, -4, "Hero", SLGGame.HeroListTabType.Hero);
            Utils.RegisterObject(L, translator, -4, "Chip", SLGGame.HeroListTabType.Chip);
            Utils.RegisterObject(L, translator, -4, "Resonance", SLGGame.HeroListTabType.Resonance);
			
			// The delegate is built only on the first call, so registering into a second Lua state
			// reuses it rather than allocating another.
			if (cfi == null)
				cfi = new LuaDLL.lua_CSFunction(__CastFrom);
			Utils.RegisterFunc(L, -4, "__CastFrom", cfi);
            Utils.EndClassRegister(typeof(SLGGame.HeroListTabType), L, translator);
        }
		
		/// <summary>
		/// The attribute marks this static method as callable from native Lua code under
		/// ahead-of-time compilation, where a plain managed method could not be used as a C
		/// callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only stack slot 1 is examined; the conversion decides between numeric and named
		    // input from its Lua type alone.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast straight to the enum with no membership check, so any integer
				// becomes an enum value, including one that matches no named member; for example
				// 99 yields an enum holding 99.
				translator.PushSLGGameHeroListTabType(L, (SLGGame.HeroListTabType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // A string must equal one member name exactly; the chain tests names in
                // declaration order and pushes the first match, so "Hero" matches only the Hero
                // branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.None);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "All"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.All);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "History"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.History);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Myth"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Myth);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Fantasy"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Fantasy);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Chaos"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Chaos);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Hero);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Chip"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Chip);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Resonance"))
                    translator.PushSLGGameHeroListTabType(L, SLGGame.HeroListTabType.Resonance);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroListTabType!");
                
			}
			else
			{
                // Any other Lua type, such as nil, a table or a boolean, raises a Lua error naming
                // the type actually received; luaL_error does not return normally, so the return
                // only satisfies the signature.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroListTabType! Expect number or string, got + " + lua_type);
            }
            // Exactly one value, the pushed enum, is left for the Lua caller.
            return 1;
		}
		

	}

	/// <summary>
	/// Wrapper for SLGGame.ShortcutEntryItmeType, built the same way as the other wrappers in this
	/// namespace but with its own cached delegate field.
	/// </summary>
	public class SLGGameShortcutEntryItmeTypeWrap {
        private static LuaDLL.lua_CSFunction cfj;
		public SLGGameShortcutEntryItmeTypeWrap () {}
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.ShortcutEntryItmeType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.ShortcutEntryItmeType), L, translator, null, null, 
				null, null, null);

            // Nine members plus __CastFrom give the 10 entries sized here; unlike the other
            // wrappers this enum registers no None member.
            Utils.BeginClassRegister(typeof(SLGGame.ShortcutEntryItmeType), L, null, 10, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Science", SLGGame.ShortcutEntryItmeType.Science);
            Utils.RegisterObject(L, translator, -4, "Apparatus", SLGGame.ShortcutEntryItmeType.Apparatus);
            Utils.RegisterObject(L, translator, -4, "Astrology", SLGGame.ShortcutEntryItmeType.Astrology);
            Utils.RegisterObject(L, translator, -4, "Team", SLGGame.ShortcutEntryItmeType.Team);
            // The Lua field name matches the C# member name as spelled, and the string branch of
            // __CastFrom compares against the same spelling.
            Utils.RegisterObject(L, translator, -4, "Solider", SLGGame.ShortcutEntryItmeType.Solider);
            Utils.RegisterObject(L, translator, -4, "Guild", SLGGame.ShortcutEntryItmeType.Guild);
            Utils.RegisterObject(L, translator, -4, "Altar", SLGGame.ShortcutEntryItmeType.Altar);
            Utils.RegisterObject(L, translator, -4, "Visit", SLGGame.ShortcutEntryItmeType.Visit);
            Utils.RegisterObject(L, translator, -4, "Hospital", SLGGame.ShortcutEntryItmeType.Hospital);
			
			// As with the other wrappers, the delegate is created once and stays referenced by the
			// static field.
			if (cfj == null)
				cfj = new LuaDLL.lua_CSFunction(__CastFrom);
			Utils.RegisterFunc(L, -4, "__CastFrom", cfj);
            Utils.EndClassRegister(typeof(SLGGame.ShortcutEntryItmeType), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast without checking, so Lua can produce values outside the nine
				// named members.
				translator.PushSLGGameShortcutEntryItmeType(L, (SLGGame.ShortcutEntryItmeType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // With no None entry, an empty or unknown string falls through every branch to the
                // error below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Science"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Science);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Apparatus"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Apparatus);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Astrology"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Astrology);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Team"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Team);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Solider"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Solider);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Guild"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Guild);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Altar"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Altar);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Visit"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Visit);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hospital"))
                    translator.PushSLGGameShortcutEntryItmeType(L, SLGGame.ShortcutEntryItmeType.Hospital);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ShortcutEntryItmeType!");
                
			}
			else
			{
                // Non-number, non-string input raises a Lua error that reports the Lua type
                // received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ShortcutEntryItmeType! Expect number or string, got + " + lua_type);
            }
            return 1;
		}
		

	}

	/// <summary>
	/// Wrapper for SLGGame.QueueType, the largest of the four enums registered here.
	/// </summary>
	public class SLGGameQueueTypeWrap {
        private static LuaDLL.lua_CSFunction cfk;
		public SLGGameQueueTypeWrap () {}
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.QueueType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.QueueType), L, translator, null, null, 
				null, null, null);

            // Eleven members plus __CastFrom give 12 class-table entries.
            Utils.BeginClassRegister(typeof(SLGGame.QueueType), L, null, 12, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.QueueType.None);
            Utils.RegisterObject(L, translator, -4, "Investigation", SLGGame.QueueType.Investigation);
            Utils.RegisterObject(L, translator, -4, "Building", SLGGame.QueueType.Building);
            Utils.RegisterObject(L, translator, -4, "Recruiting", SLGGame.QueueType.Recruiting);
            Utils.RegisterObject(L, translator, -4, "MagicRecruiting", SLGGame.QueueType.MagicRecruiting);
            Utils.RegisterObject(L, translator, -4, "Curing", SLGGame.QueueType.Curing);
            Utils.RegisterObject(L, translator, -4, "Science", SLGGame.QueueType.Science);
            Utils.RegisterObject(L, translator, -4, "Apparatus", SLGGame.QueueType.Apparatus);
            Utils.RegisterObject(L, translator, -4, "Astrology", SLGGame.QueueType.Astrology);
            Utils.RegisterObject(L, translator, -4, "WallHp", SLGGame.QueueType.WallHp);
            Utils.RegisterObject(L, translator, -4, "Marching", SLGGame.QueueType.Marching);
			
			// The cached delegate is shared across Lua states, following the same pattern as cfi
			// and cfj.
			if (cfk == null)
				cfk = new LuaDLL.lua_CSFunction(__CastFrom);
			Utils.RegisterFunc(L, -4, "__CastFrom", cfk);
            Utils.EndClassRegister(typeof(SLGGame.QueueType), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A numeric argument is cast directly, so a value like 0 gives whatever member the
				// enum defines at 0 without a name lookup.
				translator.PushSLGGameQueueType(L, (SLGGame.QueueType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Up to eleven exact string comparisons run in declaration order; "Marching" is
                // tested last and so costs the most comparisons.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.None);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Investigation"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Investigation);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Building"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Building);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Recruiting"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Recruiting);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MagicRecruiting"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.MagicRecruiting);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Curing"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Curing);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Science"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Science);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Apparatus"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Apparatus);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Astrology"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Astrology);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WallHp"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.WallHp);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Marching"))
                    translator.PushSLGGameQueueType(L, SLGGame.QueueType.Marching);
                else
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.QueueType!");
                
			}
			else
			{
                // Raises a Lua error for any argument that is neither a number nor a string.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.QueueType! Expect number or string, got + " + lua_type);
            }
            return 1;
		}
		

	}

	/// <summary>
	/// Wrapper for EWCGPHPGameFunctionId, a top-level enum outside the SLGGame namespace, whose
	/// member names are upper-case identifiers with underscores.
	/// </summary>
	public class EWCGPHPGameFunctionIdWrap {
        private static LuaDLL.lua_CSFunction cfl;
		public EWCGPHPGameFunctionIdWrap () {}
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are exposed here either, so all counts stay zero.
            Utils.BeginObjectRegister(typeof(EWCGPHPGameFunctionId), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGPHPGameFunctionId), L, translator, null, null, 
				null, null, null);

            // Six members plus __CastFrom give the 7 entries sized here.
            Utils.BeginClassRegister(typeof(EWCGPHPGameFunctionId), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGPHPGameFunctionId.NONE);
            Utils.RegisterObject(L, translator, -4, "GF_BATTLE_VOICE", EWCGPHPGameFunctionId.GF_BATTLE_VOICE);
            Utils.RegisterObject(L, translator, -4, "GF_GIFTCODE", EWCGPHPGameFunctionId.GF_GIFTCODE);
            Utils.RegisterObject(L, translator, -4, "GF_ACTIVITY", EWCGPHPGameFunctionId.GF_ACTIVITY);
            Utils.RegisterObject(L, translator, -4, "GF_VERSIONCHECK", EWCGPHPGameFunctionId.GF_VERSIONCHECK);
            Utils.RegisterObject(L, translator, -4, "GF_RECHARGESHOP", EWCGPHPGameFunctionId.GF_RECHARGESHOP);
			
			// The delegate is created on first registration and reused afterwards.
			if (cfl == null)
				cfl = new LuaDLL.lua_CSFunction(__CastFrom);
			Utils.RegisterFunc(L, -4, "__CastFrom", cfl);
            Utils.EndClassRegister(typeof(EWCGPHPGameFunctionId), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers convert by plain cast, so an integer not among the six named values
				// still becomes an enum value.
				translator.PushEWCGPHPGameFunctionId(L, (EWCGPHPGameFunctionId)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Names must match the upper-case spelling exactly, so a string such as
                // "GF_GIFTCODE" converts while a differently cased form falls through to the
                // error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.NONE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GF_BATTLE_VOICE"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.GF_BATTLE_VOICE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GF_GIFTCODE"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.GF_GIFTCODE);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GF_ACTIVITY"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.GF_ACTIVITY);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GF_VERSIONCHECK"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.GF_VERSIONCHECK);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GF_RECHARGESHOP"))
                    translator.PushEWCGPHPGameFunctionId(L, EWCGPHPGameFunctionId.GF_RECHARGESHOP);
                else
                    return LuaAPI.luaL_error(L, "invalid string for EWCGPHPGameFunctionId!");
                
			}
			else
			{
                // Raises a Lua error for any argument type other than number or string.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGPHPGameFunctionId! Expect number or string, got + " + lua_type);
            }
            // Returns the single pushed enum value to Lua.
            return 1;
		}
		

	}



}
