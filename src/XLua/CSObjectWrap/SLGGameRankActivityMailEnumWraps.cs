/*
 * Exposes nine SLGGame enums to Lua through xLua, one wrapper class per enum, each built on the
 * same two static methods. __Register looks up the ObjectTranslator bound to the Lua state and
 * brackets an empty object registration, then a class registration that places every named value
 * plus a __CastFrom function into the enum's Lua class table. __CastFrom is what Lua code calls to
 * turn a plain number or a member name into a boxed enum value, which it pushes through the
 * translator's type-specific Push method. Every Begin call must be followed by its matching End
 * call, because the Utils helpers work on a fixed layout of Lua stack slots between the two.
 */
using System;
using XLua.LuaDLL;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for SLGGame.LeaderBoardType: no instances are created from Lua, only the static
    /// class table with the four named values and the __CastFrom converter.
    /// </summary>
    public class SLGGameLeaderBoardTypeWrap
    {
        public SLGGameLeaderBoardTypeWrap()
        {
        }
        
        /// <summary>
        /// Registration runs in two bracketed phases on the given Lua state: object metadata first,
        /// then the class table that holds the values. All work happens on the Lua stack between
        /// each Begin and End pair, so calls must not be reordered or interleaved with other
        /// registrations.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is found by Lua state, so each state gets values pushed through its
            // own translator and object cache.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero method, getter and setter counts register no instance members, so a
            // LeaderBoardType value in Lua has no methods or fields of its own.
            Utils.BeginObjectRegister(typeof(SLGGame.LeaderBoardType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.LeaderBoardType), L, translator, null, null, null
                , null, null);
            // The field count 5 equals the entries registered below: four enum values plus
            // __CastFrom. Adding or removing a member means updating this number to match.
            Utils.BeginClassRegister(typeof(SLGGame.LeaderBoardType), L, null, 5, 0, 0);
            // The -4 stack index addresses the class table that BeginClassRegister left on the
            // stack, so every value and the cast function land in that table under the given name.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.LeaderBoardType.None);
            Utils.RegisterObject(L, translator, -4, "Player", SLGGame.LeaderBoardType.Player);
            Utils.RegisterObject(L, translator, -4, "Guild", SLGGame.LeaderBoardType.Guild);
            Utils.RegisterObject(L, translator, -4, "Arena", SLGGame.LeaderBoardType.Arena);
            // Registered next to the values so Lua can write LeaderBoardType.__CastFrom(x) to
            // convert without going through C#.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // Closes the class registration opened above; after this the enum table is complete
            // and ready for Lua lookups.
            Utils.EndClassRegister(typeof(SLGGame.LeaderBoardType), L, translator);
        }

        /// <summary>
        /// Marks the static method as callable from native Lua code, which AOT platforms need for a
        /// C# callback passed as a function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any further arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes the enum by a plain C# cast, which performs no check, so a
                // number that matches no named member still yields an enum value carrying that
                // number.
                translator.PushSLGGameLeaderBoardType(L, (SLGGame.LeaderBoardType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string is compared against each member name in turn; the first exact match
                // decides the value pushed.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameLeaderBoardType(L, SLGGame.LeaderBoardType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Player"))
                {
                    translator.PushSLGGameLeaderBoardType(L, SLGGame.LeaderBoardType.Player);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Guild"))
                {
                    translator.PushSLGGameLeaderBoardType(L, SLGGame.LeaderBoardType.Guild);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Arena"))
                {
                    translator.PushSLGGameLeaderBoardType(L, SLGGame.LeaderBoardType.Arena);
                }
                else 
                {
                    // Reached for a string that names no member, for example "guild" or "Arena "
                    // with a trailing space.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.LeaderBoardType!");
                }
            }
            else
            {
                // Any argument that is neither number nor string, such as nil, a table or a
                // boolean, ends here; the Lua type code is appended to the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.LeaderBoardType! Expect number or string, got + " + lua_type);
            }
			
            // One result, the enum value pushed in whichever branch matched, is returned to Lua.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.HorseRaceLampType, the largest enum here, following the same
    /// register-and-cast structure with fourteen named values.
    /// </summary>
    public class SLGGameHorseRaceLampTypeWrap
    {
        public SLGGameHorseRaceLampTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.HorseRaceLampType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.HorseRaceLampType), L, translator, null, null, null
                , null, null);
            // 15 entries: fourteen enum values registered below plus __CastFrom. The count must
            // move with the list whenever a lamp type is added.
            Utils.BeginClassRegister(typeof(SLGGame.HorseRaceLampType), L, null, 15, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Announcement", SLGGame.HorseRaceLampType.Announcement);
            Utils.RegisterObject(L, translator, -4, "DrawCard", SLGGame.HorseRaceLampType.DrawCard);
            Utils.RegisterObject(L, translator, -4, "AttactCity", SLGGame.HorseRaceLampType.AttactCity);
            Utils.RegisterObject(L, translator, -4, "ActorStarUp", SLGGame.HorseRaceLampType.ActorStarUp);
            Utils.RegisterObject(L, translator, -4, "KingAnnouncement_1", SLGGame.HorseRaceLampType.KingAnnouncement_1);
            Utils.RegisterObject(L, translator, -4, "KingAnnouncement_2", SLGGame.HorseRaceLampType.KingAnnouncement_2);
            Utils.RegisterObject(L, translator, -4, "KingAnnouncement_3", SLGGame.HorseRaceLampType.KingAnnouncement_3);
            Utils.RegisterObject(L, translator, -4, "WorldCityAttack", SLGGame.HorseRaceLampType.WorldCityAttack);
            Utils.RegisterObject(L, translator, -4, "MonsterMiss", SLGGame.HorseRaceLampType.MonsterMiss);
            Utils.RegisterObject(L, translator, -4, "MonsterMissing", SLGGame.HorseRaceLampType.MonsterMissing);
            Utils.RegisterObject(L, translator, -4, "CityArenaOpen", SLGGame.HorseRaceLampType.CityArenaOpen);
            Utils.RegisterObject(L, translator, -4, "CityFightStart", SLGGame.HorseRaceLampType.CityFightStart);
            Utils.RegisterObject(L, translator, -4, "GuildPlayerOnAtk", SLGGame.HorseRaceLampType.GuildPlayerOnAtk);
            Utils.RegisterObject(L, translator, -4, "GuildCityOnAtk", SLGGame.HorseRaceLampType.GuildCityOnAtk);
            // The converter is registered last, after all values, inside the same class
            // registration bracket.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.HorseRaceLampType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Translator lookup by state must precede every push, since all branches below push
            // through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numeric input is cast directly, so Lua code that stores lamp types as integers
                // maps onto whatever member has that underlying value.
                translator.PushSLGGameHorseRaceLampType(L, (SLGGame.HorseRaceLampType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Fourteen name checks run one after another; a name near the end, such as
                // "GuildCityOnAtk", is only recognised after all earlier comparisons fail.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Announcement"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.Announcement);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DrawCard"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.DrawCard);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AttactCity"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.AttactCity);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActorStarUp"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.ActorStarUp);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KingAnnouncement_1"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.KingAnnouncement_1);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KingAnnouncement_2"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.KingAnnouncement_2);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "KingAnnouncement_3"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.KingAnnouncement_3);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorldCityAttack"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.WorldCityAttack);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonsterMiss"))
                {
                    // Matching is by whole string, so "MonsterMiss" never captures
                    // "MonsterMissing" even though it is checked first; the two names stay
                    // distinct regardless of order.
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.MonsterMiss);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonsterMissing"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.MonsterMissing);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityArenaOpen"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.CityArenaOpen);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityFightStart"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.CityFightStart);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildPlayerOnAtk"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.GuildPlayerOnAtk);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildCityOnAtk"))
                {
                    translator.PushSLGGameHorseRaceLampType(L, SLGGame.HorseRaceLampType.GuildCityOnAtk);
                }
                else 
                {
                    // A string outside the fourteen names, including an empty string, reports this
                    // error instead of pushing a value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.HorseRaceLampType!");
                }
            }
            else
            {
                // Non-number, non-string arguments are rejected with the Lua type shown in the
                // message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.HorseRaceLampType! Expect number or string, got + " + lua_type);
            }
			
            // Returns the single pushed lamp type to the Lua caller.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.ActivityRes, exposing its five result values and the cast function.
    /// </summary>
    public class SLGGameActivityResWrap
    {
        public SLGGameActivityResWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            // The same translator serves both the registered value objects and any later casts on
            // this state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.ActivityRes), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.ActivityRes), L, translator, null, null, null
                , null, null);
            // 6 entries: the five ActivityRes values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.ActivityRes), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Success", SLGGame.ActivityRes.Success);
            Utils.RegisterObject(L, translator, -4, "ActivityActivation", SLGGame.ActivityRes.ActivityActivation);
            Utils.RegisterObject(L, translator, -4, "ActivityEnd", SLGGame.ActivityRes.ActivityEnd);
            Utils.RegisterObject(L, translator, -4, "ActivityClose", SLGGame.ActivityRes.ActivityClose);
            Utils.RegisterObject(L, translator, -4, "ActivityItemNotEnough", SLGGame.ActivityRes.ActivityItemNotEnough);
            // Lua code can convert a raw number received elsewhere back into an ActivityRes
            // through this function.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.ActivityRes), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Every call re-fetches the translator for the calling state rather than caching one,
            // so casts work on whichever state invoked them.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast without range checking; for example a number not assigned to
                // any of the five results still produces an ActivityRes holding that number.
                translator.PushSLGGameActivityRes(L, (SLGGame.ActivityRes)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Name lookup covers exactly the five names registered in __Register, in the same
                // order.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Success"))
                {
                    translator.PushSLGGameActivityRes(L, SLGGame.ActivityRes.Success);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityActivation"))
                {
                    translator.PushSLGGameActivityRes(L, SLGGame.ActivityRes.ActivityActivation);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityEnd"))
                {
                    translator.PushSLGGameActivityRes(L, SLGGame.ActivityRes.ActivityEnd);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityClose"))
                {
                    translator.PushSLGGameActivityRes(L, SLGGame.ActivityRes.ActivityClose);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActivityItemNotEnough"))
                {
                    translator.PushSLGGameActivityRes(L, SLGGame.ActivityRes.ActivityItemNotEnough);
                }
                else 
                {
                    // Unknown result names fail here, so callers get an error rather than a
                    // default value such as Success.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.ActivityRes!");
                }
            }
            else
            {
                // The argument must be a number or string; everything else errors out.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.ActivityRes! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.ActorExhibitionType with its four named values.
    /// </summary>
    public class SLGGameActorExhibitionTypeWrap
    {
        public SLGGameActorExhibitionTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.ActorExhibitionType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.ActorExhibitionType), L, translator, null, null, null
                , null, null);
            // 5 entries: four values (None, Model, ActorUI, Tutorial) plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.ActorExhibitionType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.ActorExhibitionType.None);
            Utils.RegisterObject(L, translator, -4, "Model", SLGGame.ActorExhibitionType.Model);
            Utils.RegisterObject(L, translator, -4, "ActorUI", SLGGame.ActorExhibitionType.ActorUI);
            Utils.RegisterObject(L, translator, -4, "Tutorial", SLGGame.ActorExhibitionType.Tutorial);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.ActorExhibitionType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Argument type is read once and drives a three-way split: number, string, or error.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integer input takes the cast path and never passes through the name checks
                // below.
                translator.PushSLGGameActorExhibitionType(L, (SLGGame.ActorExhibitionType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The "None" name is matched like any other member; it is not treated as absence
                // of a value.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameActorExhibitionType(L, SLGGame.ActorExhibitionType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Model"))
                {
                    translator.PushSLGGameActorExhibitionType(L, SLGGame.ActorExhibitionType.Model);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ActorUI"))
                {
                    translator.PushSLGGameActorExhibitionType(L, SLGGame.ActorExhibitionType.ActorUI);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tutorial"))
                {
                    translator.PushSLGGameActorExhibitionType(L, SLGGame.ActorExhibitionType.Tutorial);
                }
                else 
                {
                    // A string naming no exhibition type raises this error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.ActorExhibitionType!");
                }
            }
            else
            {
                // Wrong-type arguments error out with the Lua type appended.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.ActorExhibitionType! Expect number or string, got + " + lua_type);
            }
			
            // Exactly one value is left for Lua: the pushed exhibition type.
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.DrawTimesType, a two-member enum.
    /// </summary>
    public class SLGGameDrawTimesTypeWrap
    {
        public SLGGameDrawTimesTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.DrawTimesType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.DrawTimesType), L, translator, null, null, null
                , null, null);
            // 3 entries: Once, Ten and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.DrawTimesType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Once", SLGGame.DrawTimesType.Once);
            Utils.RegisterObject(L, translator, -4, "Ten", SLGGame.DrawTimesType.Ten);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.DrawTimesType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Lookup of the state's translator comes first because both success branches push
            // through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is taken as the enum's underlying value, not as a draw count; whether
                // 10 yields Ten depends on how the enum assigns its values, so the name string is
                // the form that does not rely on that.
                translator.PushSLGGameDrawTimesType(L, (SLGGame.DrawTimesType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only "Once" and "Ten" are accepted as strings.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Once"))
                {
                    translator.PushSLGGameDrawTimesType(L, SLGGame.DrawTimesType.Once);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Ten"))
                {
                    translator.PushSLGGameDrawTimesType(L, SLGGame.DrawTimesType.Ten);
                }
                else 
                {
                    // Any other string, such as "One", fails here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.DrawTimesType!");
                }
            }
            else
            {
                // Anything that is neither number nor string is rejected.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.DrawTimesType! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.BattleEffectType with three levels: Low, Middle and High.
    /// </summary>
    public class SLGGameBattleEffectTypeWrap
    {
        public SLGGameBattleEffectTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.BattleEffectType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.BattleEffectType), L, translator, null, null, null
                , null, null);
            // 4 entries: three levels plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.BattleEffectType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Low", SLGGame.BattleEffectType.Low);
            Utils.RegisterObject(L, translator, -4, "Middle", SLGGame.BattleEffectType.Middle);
            Utils.RegisterObject(L, translator, -4, "High", SLGGame.BattleEffectType.High);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.BattleEffectType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Argument 1 is the only input; the function leaves the rest of the stack alone.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numeric levels are cast directly, so any integer is accepted here, including one
                // outside the three named levels.
                translator.PushSLGGameBattleEffectType(L, (SLGGame.BattleEffectType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried from Low to High; an exact match pushes the corresponding level.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Low"))
                {
                    translator.PushSLGGameBattleEffectType(L, SLGGame.BattleEffectType.Low);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Middle"))
                {
                    translator.PushSLGGameBattleEffectType(L, SLGGame.BattleEffectType.Middle);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "High"))
                {
                    translator.PushSLGGameBattleEffectType(L, SLGGame.BattleEffectType.High);
                }
                else 
                {
                    // A name outside the three levels reports this error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.BattleEffectType!");
                }
            }
            else
            {
                // Types other than number and string end in this error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.BattleEffectType! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.AdvanceSelect, exposing March and City.
    /// </summary>
    public class SLGGameAdvanceSelectWrap
    {
        public SLGGameAdvanceSelectWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.AdvanceSelect), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.AdvanceSelect), L, translator, null, null, null
                , null, null);
            // 3 entries: two values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.AdvanceSelect), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "March", SLGGame.AdvanceSelect.March);
            Utils.RegisterObject(L, translator, -4, "City", SLGGame.AdvanceSelect.City);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.AdvanceSelect), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // The translator supplies the type-specific push used in both the number and string
            // branches.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integer input maps onto the enum by cast, with no check against the two named
                // members.
                translator.PushSLGGameAdvanceSelect(L, (SLGGame.AdvanceSelect)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the exact names "March" and "City" match.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "March"))
                {
                    translator.PushSLGGameAdvanceSelect(L, SLGGame.AdvanceSelect.March);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "City"))
                {
                    translator.PushSLGGameAdvanceSelect(L, SLGGame.AdvanceSelect.City);
                }
                else 
                {
                    // Other strings are rejected here rather than falling back to a default
                    // selection.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.AdvanceSelect!");
                }
            }
            else
            {
                // Non-number, non-string arguments raise this error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.AdvanceSelect! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.MailMainType with its five mail categories.
    /// </summary>
    public class SLGGameMailMainTypeWrap
    {
        public SLGGameMailMainTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.MailMainType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.MailMainType), L, translator, null, null, null
                , null, null);
            // 6 entries: five categories plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.MailMainType), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.MailMainType.None);
            Utils.RegisterObject(L, translator, -4, "System", SLGGame.MailMainType.System);
            Utils.RegisterObject(L, translator, -4, "WarReport", SLGGame.MailMainType.WarReport);
            Utils.RegisterObject(L, translator, -4, "Letter", SLGGame.MailMainType.Letter);
            Utils.RegisterObject(L, translator, -4, "Collect", SLGGame.MailMainType.Collect);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.MailMainType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Each cast call resolves the translator for its own Lua state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast to MailMainType directly, so integers coming from elsewhere can
                // be turned into the enum this way.
                translator.PushSLGGameMailMainType(L, (SLGGame.MailMainType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Five name checks follow, in the same order the values are registered.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameMailMainType(L, SLGGame.MailMainType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "System"))
                {
                    translator.PushSLGGameMailMainType(L, SLGGame.MailMainType.System);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WarReport"))
                {
                    translator.PushSLGGameMailMainType(L, SLGGame.MailMainType.WarReport);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Letter"))
                {
                    translator.PushSLGGameMailMainType(L, SLGGame.MailMainType.Letter);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Collect"))
                {
                    translator.PushSLGGameMailMainType(L, SLGGame.MailMainType.Collect);
                }
                else 
                {
                    // A category name outside the five fails here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.MailMainType!");
                }
            }
            else
            {
                // Only number and string inputs are accepted; anything else errors out.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.MailMainType! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
    
    
    /// <summary>
    /// Lua binding for SLGGame.MailSpecType, with the values None and GuildGroup.
    /// </summary>
    public class SLGGameMailSpecTypeWrap
    {
        public SLGGameMailSpecTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.MailSpecType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.MailSpecType), L, translator, null, null, null
                , null, null);
            // 3 entries: the two values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.MailSpecType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.MailSpecType.None);
            Utils.RegisterObject(L, translator, -4, "GuildGroup", SLGGame.MailSpecType.GuildGroup);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.MailSpecType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // The translator is fetched before the type check so both success branches can push
            // through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An integer is cast without validation, so values other than the two named ones
                // pass through unchanged.
                translator.PushSLGGameMailSpecType(L, (SLGGame.MailSpecType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // "None" and "GuildGroup" are the only accepted names.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameMailSpecType(L, SLGGame.MailSpecType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GuildGroup"))
                {
                    translator.PushSLGGameMailSpecType(L, SLGGame.MailSpecType.GuildGroup);
                }
                else 
                {
                    // Any other string raises this error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.MailSpecType!");
                }
            }
            else
            {
                // Non-number, non-string input raises this error with its Lua type code.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.MailSpecType! Expect number or string, got + " + lua_type);
            }
			
            // Returns the one pushed MailSpecType to Lua.
            return 1;
        }
    }
}
