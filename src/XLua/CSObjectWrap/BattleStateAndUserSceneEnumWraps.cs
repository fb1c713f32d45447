/*
 * Exposes ten enums to Lua through xLua, with one wrapper class per enum. Each __Register puts
 * every named member on the type's class table as a constant and adds a __CastFrom function beside
 * them. __CastFrom turns the first Lua argument into that enum: a number is cast without a range
 * check, and a string is matched against a fixed list of member names. Anything else raises a Lua
 * error. Each class caches its own __CastFrom delegate in a static field on the first __Register
 * call. The field counts and name lists are written out by hand, so they must follow the enums
 * whenever members change.
 */
using XLua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    /// <summary>
    /// Lua binding for RVO.AgentMask. Its members are single bits (1, 2, 4, 8), so Lua code can
    /// name one flag or pass a number that combines several of them.
    /// </summary>
    public class RVOAgentMaskWrap
    {
        /// <summary>
        /// Cached delegate for __CastFrom. Keeping it in a static field lets later registrations
        /// reuse the same instance and keeps it referenced while native Lua code may still call it.
        /// </summary>
        private static LuaCSFunction castFromFunction;

        /// <summary>
        /// Must run before Lua code reads the type. It builds an empty instance table, then the
        /// class table with the five constants and __CastFrom. Each Begin call is closed by its
        /// matching End call before the next Begin starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero metamethods, methods, getters and setters, because enum values expose no
            // instance members to Lua here.
            Utils.BeginObjectRegister(typeof(RVO.AgentMask), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RVO.AgentMask), L, translator, null, null, null, null, null);

            // The count of six matches the entries registered below: five constants plus
            // __CastFrom. Adding a member to AgentMask means raising this count and adding another
            // RegisterObject line.
            Utils.BeginClassRegister(typeof(RVO.AgentMask), L, null, 6, 0, 0);
            // none is 0, so it sets no bit; the other four constants carry one bit each.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "none", RVO.AgentMask.none);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "atkHero", RVO.AgentMask.atkHero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "atkSoldier", RVO.AgentMask.atkSoldier);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "defHero", RVO.AgentMask.defHero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "defSoldier", RVO.AgentMask.defSoldier);

            // The delegate is created only on the first registration; every later call reuses it.
            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(RVO.AgentMask), L, translator);
        }

        /// <summary>
        /// Marks the method as a native callback, which ahead-of-time builds such as IL2CPP need
        /// for static methods handed to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; any further arguments are ignored.
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // The number is cast straight to the enum with no check. For example, 3 gives atkHero
            // | atkSoldier, and 16 gives a value with no named bit.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushRVOAgentMask(L, (RVO.AgentMask)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared against the member names in declaration order, and the
                // first equal name is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "none"))
                {
                    translator.PushRVOAgentMask(L, RVO.AgentMask.none);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "atkHero"))
                {
                    translator.PushRVOAgentMask(L, RVO.AgentMask.atkHero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "atkSoldier"))
                {
                    translator.PushRVOAgentMask(L, RVO.AgentMask.atkSoldier);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "defHero"))
                {
                    translator.PushRVOAgentMask(L, RVO.AgentMask.defHero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "defSoldier"))
                {
                    translator.PushRVOAgentMask(L, RVO.AgentMask.defSoldier);
                }
                else
                {
                    // An unrecognised name, such as "hero", raises a Lua error instead of pushing
                    // a value.
                    return LuaAPI.luaL_error(L, "invalid string for RVO.AgentMask!");
                }
            }
            else
            {
                // Nil, booleans, tables and every other type that is neither a number nor a string
                // end here with a Lua error that includes the received type.
                return LuaAPI.luaL_error(L, "invalid lua type for RVO.AgentMask! Expect number or string, got + " + luaType);
            }
            // Exactly one result is left for Lua: the enum value pushed above.
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.Comp, the two-member Attacker/Defender enum. It follows the same
    /// registration pattern as the mask wrapper.
    /// </summary>
    public class SLGBattleCompWrap
    {
        /// <summary>
        /// Delegate cache for this wrapper only; each wrapper class has its own separate field.
        /// </summary>
        private static LuaCSFunction castFromFunction;

        /// <summary>
        /// Registers Attacker (0) and Defender (1) as constants on the class table, then adds
        /// __CastFrom to the same table.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.Comp), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.Comp), L, translator, null, null, null, null, null);

            // Three class fields: two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.Comp), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Attacker", SLGBattle.Comp.Attacker);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Defender", SLGBattle.Comp.Defender);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.Comp), L, translator);
        }

        /// <summary>
        /// Converts argument 1 to Comp. The number branch and the name branch must agree, so both 1
        /// and "Defender" from Lua give Defender.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // Any integer passes the cast, so 2 or -1 yields a Comp that is neither Attacker nor
            // Defender.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattleComp(L, (SLGBattle.Comp)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Attacker"))
                {
                    translator.PushSLGBattleComp(L, SLGBattle.Comp.Attacker);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Defender"))
                {
                    translator.PushSLGBattleComp(L, SLGBattle.Comp.Defender);
                }
                else
                {
                    // Only the exact names Attacker and Defender are accepted; anything else is
                    // reported as an error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.Comp!");
                }
            }
            else
            {
                // A table or nil passed from Lua reaches this branch and raises an error that
                // names its Lua type.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.Comp! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.HeroSkillState, with the constants None, HeroSkillStart and
    /// HeroSkillOver.
    /// </summary>
    public class SLGBattleHeroSkillStateWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.HeroSkillState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.HeroSkillState), L, translator, null, null, null, null, null);

            // Four class fields: three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.HeroSkillState), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGBattle.HeroSkillState.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroSkillStart", SLGBattle.HeroSkillState.HeroSkillStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroSkillOver", SLGBattle.HeroSkillState.HeroSkillOver);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.HeroSkillState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // Numbers map by declaration order: 0, 1 and 2 become None, HeroSkillStart and
            // HeroSkillOver. Renumbering the enum therefore changes what every Lua number means.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattleHeroSkillState(L, (SLGBattle.HeroSkillState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // These names differ from PlayerSkillState's only in the prefix, so each wrapper's
                // list must follow its own enum.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGBattleHeroSkillState(L, SLGBattle.HeroSkillState.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroSkillStart"))
                {
                    translator.PushSLGBattleHeroSkillState(L, SLGBattle.HeroSkillState.HeroSkillStart);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroSkillOver"))
                {
                    translator.PushSLGBattleHeroSkillState(L, SLGBattle.HeroSkillState.HeroSkillOver);
                }
                else
                {
                    // Reached when no name matched, for example "PlayerSkillStart" passed to this
                    // hero wrapper.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.HeroSkillState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.HeroSkillState! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.PlayerSkillState. It is shaped like the hero skill wrapper but
    /// pushes values through PushSLGBattlePlayerSkillState.
    /// </summary>
    public class SLGBattlePlayerSkillStateWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.PlayerSkillState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.PlayerSkillState), L, translator, null, null, null, null, null);

            // Four class fields: None, PlayerSkillStart, PlayerSkillOver and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.PlayerSkillState), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGBattle.PlayerSkillState.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PlayerSkillStart", SLGBattle.PlayerSkillState.PlayerSkillStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PlayerSkillOver", SLGBattle.PlayerSkillState.PlayerSkillOver);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.PlayerSkillState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // For example, 2 from Lua becomes PlayerSkillOver, and 3 becomes a PlayerSkillState
            // value that has no name.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattlePlayerSkillState(L, (SLGBattle.PlayerSkillState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGBattlePlayerSkillState(L, SLGBattle.PlayerSkillState.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerSkillStart"))
                {
                    translator.PushSLGBattlePlayerSkillState(L, SLGBattle.PlayerSkillState.PlayerSkillStart);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerSkillOver"))
                {
                    translator.PushSLGBattlePlayerSkillState(L, SLGBattle.PlayerSkillState.PlayerSkillOver);
                }
                else
                {
                    // Unknown names stop here with a Lua error; nothing is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.PlayerSkillState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.PlayerSkillState! Expect number or string, got + " + luaType);
            }
            // One pushed value is returned to Lua.
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.BattleProces. The type's spelling carries through to the class
    /// name, the push method and the error text.
    /// </summary>
    public class SLGBattleBattleProcesWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.BattleProces), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.BattleProces), L, translator, null, null, null, null, null);

            // Three class fields: None, ActorLoadingCompleted and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.BattleProces), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGBattle.BattleProces.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActorLoadingCompleted", SLGBattle.BattleProces.ActorLoadingCompleted);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.BattleProces), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // 0 gives None and 1 gives ActorLoadingCompleted; any other integer is cast unchanged.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattleBattleProces(L, (SLGBattle.BattleProces)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGBattleBattleProces(L, SLGBattle.BattleProces.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ActorLoadingCompleted"))
                {
                    translator.PushSLGBattleBattleProces(L, SLGBattle.BattleProces.ActorLoadingCompleted);
                }
                else
                {
                    // Only "None" and "ActorLoadingCompleted" pass the name check.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.BattleProces!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.BattleProces! Expect number or string, got + " + luaType);
            }
            // One value is left on the Lua stack.
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.PrepareState. Its first member is Battle rather than None, so the
    /// number 0 from Lua means Battle.
    /// </summary>
    public class SLGBattlePrepareStateWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.PrepareState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.PrepareState), L, translator, null, null, null, null, null);

            // Four class fields: Battle, Wait, Prepare and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.PrepareState), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Battle", SLGBattle.PrepareState.Battle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wait", SLGBattle.PrepareState.Wait);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Prepare", SLGBattle.PrepareState.Prepare);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.PrepareState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // Numbers map by declaration order: 0 is Battle, 1 is Wait and 2 is Prepare.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattlePrepareState(L, (SLGBattle.PrepareState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
                {
                    translator.PushSLGBattlePrepareState(L, SLGBattle.PrepareState.Battle);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Wait"))
                {
                    translator.PushSLGBattlePrepareState(L, SLGBattle.PrepareState.Wait);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Prepare"))
                {
                    translator.PushSLGBattlePrepareState(L, SLGBattle.PrepareState.Prepare);
                }
                else
                {
                    // A name outside these three raises an error naming PrepareState.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.PrepareState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.PrepareState! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for SLGBattle.BattleState, covering all five of its members.
    /// </summary>
    public class SLGBattleBattleStateWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGBattle.BattleState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGBattle.BattleState), L, translator, null, null, null, null, null);

            // Six class fields: the five states plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGBattle.BattleState), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGBattle.BattleState.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Loading", SLGBattle.BattleState.Loading);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Doing", SLGBattle.BattleState.Doing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stopping", SLGBattle.BattleState.Stopping);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Over", SLGBattle.BattleState.Over);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGBattle.BattleState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // Loading is 1 and Over is 4, so Lua may pass either those numbers or the names. A
            // value of 5 is cast to a state that has no name.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGBattleBattleState(L, (SLGBattle.BattleState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Five name checks run in declaration order before the error branch is reached.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGBattleBattleState(L, SLGBattle.BattleState.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Loading"))
                {
                    translator.PushSLGBattleBattleState(L, SLGBattle.BattleState.Loading);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Doing"))
                {
                    translator.PushSLGBattleBattleState(L, SLGBattle.BattleState.Doing);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Stopping"))
                {
                    translator.PushSLGBattleBattleState(L, SLGBattle.BattleState.Stopping);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Over"))
                {
                    translator.PushSLGBattleBattleState(L, SLGBattle.BattleState.Over);
                }
                else
                {
                    // Raises a Lua error when the string matches none of the five states.
                    return LuaAPI.luaL_error(L, "invalid string for SLGBattle.BattleState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGBattle.BattleState! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for EWCGUserState. The enum sits in no namespace, so the type name alone
    /// identifies it in typeof and in the error text.
    /// </summary>
    public class EWCGUserStateWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGUserState), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGUserState), L, translator, null, null, null, null, null);

            // Seven class fields: six states plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGUserState), L, null, 7, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IDLE", EWCGUserState.IDLE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE", EWCGUserState.BATTLE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAMING", EWCGUserState.TEAMING);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SEARCHING", EWCGUserState.SEARCHING);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONFIRMING", EWCGUserState.CONFIRMING);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUSTOM_TEAMING", EWCGUserState.CUSTOM_TEAMING);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(EWCGUserState), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // IDLE is 0 and CUSTOM_TEAMING is 5; numbers outside that range are cast without a
            // check.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGUserState(L, (EWCGUserState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // The names are upper case, matching the enum's member names exactly.
                if (LuaAPI.xlua_is_eq_str(L, 1, "IDLE"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.IDLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.BATTLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAMING"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.TEAMING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SEARCHING"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.SEARCHING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CONFIRMING"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.CONFIRMING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CUSTOM_TEAMING"))
                {
                    translator.PushEWCGUserState(L, EWCGUserState.CUSTOM_TEAMING);
                }
                else
                {
                    // An unmatched string such as "idle" raises this error.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGUserState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGUserState! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for EWCGSceneType, with the constants NONE, UI_SCENE and TD_SCENE.
    /// </summary>
    public class EWCGSceneTypeWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGSceneType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGSceneType), L, translator, null, null, null, null, null);

            // Four class fields: three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGSceneType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGSceneType.NONE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI_SCENE", EWCGSceneType.UI_SCENE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TD_SCENE", EWCGSceneType.TD_SCENE);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(EWCGSceneType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // 0, 1 and 2 give NONE, UI_SCENE and TD_SCENE; other integers are cast unchanged.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGSceneType(L, (EWCGSceneType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGSceneType(L, EWCGSceneType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "UI_SCENE"))
                {
                    translator.PushEWCGSceneType(L, EWCGSceneType.UI_SCENE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TD_SCENE"))
                {
                    translator.PushEWCGSceneType(L, EWCGSceneType.TD_SCENE);
                }
                else
                {
                    // Reached when the string is none of the three scene names.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGSceneType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGSceneType! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }

    /// <summary>
    /// Lua binding for EWCGLSGameClientType, which is the largest enum in this file with seven
    /// members.
    /// </summary>
    public class EWCGLSGameClientTypeWrap
    {
        private static LuaCSFunction castFromFunction;

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGLSGameClientType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGLSGameClientType), L, translator, null, null, null, null, null);

            // Eight class fields: seven constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGLSGameClientType), L, null, 8, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGLSGameClientType.NONE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER", EWCGLSGameClientType.USER);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_CHECK_CODE", EWCGLSGameClientType.USER_CHECK_CODE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VISITORS", EWCGLSGameClientType.VISITORS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHEAT", EWCGLSGameClientType.CHEAT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_W_LIST", EWCGLSGameClientType.USER_W_LIST);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_CHECK_CODE_W_LIST", EWCGLSGameClientType.USER_CHECK_CODE_W_LIST);

            if (castFromFunction == null)
            {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(EWCGLSGameClientType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            // USER_CHECK_CODE_W_LIST is 6 in declaration order. Inserting a member before it in
            // the enum would shift the number Lua must send for it.
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGLSGameClientType(L, (EWCGLSGameClientType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Each comparison tests equality with the whole name, so "USER" matches only USER
                // and never USER_CHECK_CODE or USER_W_LIST.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "USER"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.USER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "USER_CHECK_CODE"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.USER_CHECK_CODE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VISITORS"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.VISITORS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CHEAT"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.CHEAT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "USER_W_LIST"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.USER_W_LIST);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "USER_CHECK_CODE_W_LIST"))
                {
                    translator.PushEWCGLSGameClientType(L, EWCGLSGameClientType.USER_CHECK_CODE_W_LIST);
                }
                else
                {
                    // No name among the seven matched, so a Lua error is raised instead of a
                    // value.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGLSGameClientType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGLSGameClientType! Expect number or string, got + " + luaType);
            }
            // One value is returned to Lua: the client type pushed above.
            return 1;
        }
    }
}
