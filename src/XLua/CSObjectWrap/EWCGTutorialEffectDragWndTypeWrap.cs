/*
 * Exposes EWCGTutorialEffectDragWndType to Lua as a class table with seven named values (NONE,
 * ARM, HERO, BUILDING, HERO_SKILL, TEAM_SKILL, SPECIAL_BUILD) and a __CastFrom converter.
 * __Register fills the table once for each Lua state, using that state's ObjectTranslator.
 * __CastFrom reads argument 1: a number is cast directly and a string is compared against the
 * seven names. It pushes one enum value, or raises a Lua error when the input matches neither
 * form.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGTutorialEffectDragWndTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With zero counts, enum instances expose no members to Lua.
            Utils.BeginObjectRegister(typeof(EWCGTutorialEffectDragWndType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGTutorialEffectDragWndType), L, translator, null, null, null, null, null);
            // 8 = the seven constants plus __CastFrom; this count must stay in step with the
            // RegisterObject and RegisterFunc calls that follow.
            Utils.BeginClassRegister(typeof(EWCGTutorialEffectDragWndType), L, null, 8, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGTutorialEffectDragWndType.NONE);
            Utils.RegisterObject(L, translator, -4, "ARM", EWCGTutorialEffectDragWndType.ARM);
            Utils.RegisterObject(L, translator, -4, "HERO", EWCGTutorialEffectDragWndType.HERO);
            Utils.RegisterObject(L, translator, -4, "BUILDING", EWCGTutorialEffectDragWndType.BUILDING);
            Utils.RegisterObject(L, translator, -4, "HERO_SKILL", EWCGTutorialEffectDragWndType.HERO_SKILL);
            Utils.RegisterObject(L, translator, -4, "TEAM_SKILL", EWCGTutorialEffectDragWndType.TEAM_SKILL);
            Utils.RegisterObject(L, translator, -4, "SPECIAL_BUILD", EWCGTutorialEffectDragWndType.SPECIAL_BUILD);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGTutorialEffectDragWndTypeWrap.__CastFrom);
            }
            // Every registration uses index -4, so the stack must not change between
            // BeginClassRegister and EndClassRegister.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGTutorialEffectDragWndType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // The cast does no validation, so any integer, named or not, becomes an enum
                // value.
                translator.PushEWCGTutorialEffectDragWndType(L, (EWCGTutorialEffectDragWndType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.NONE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "ARM"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.ARM);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "HERO"))
                {
                    // Matching is exact: "HERO_SKILL" does not equal "HERO", so it passes this
                    // test and is caught two checks later.
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.HERO);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "BUILDING"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.BUILDING);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "HERO_SKILL"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.HERO_SKILL);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "TEAM_SKILL"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.TEAM_SKILL);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "SPECIAL_BUILD"))
                {
                    translator.PushEWCGTutorialEffectDragWndType(L, EWCGTutorialEffectDragWndType.SPECIAL_BUILD);
                }
                else
                {
                    // Reached for an unknown name, for example "hero" in lowercase, and pushes
                    // nothing.
                    return Lua.luaL_error(L, "invalid string for EWCGTutorialEffectDragWndType!");
                }
            }
            else
            {
                // The message includes the Lua type that was received, such as a table or nil.
                return Lua.luaL_error(L, "invalid lua type for EWCGTutorialEffectDragWndType! Expect number or string, got + " + types);
            }
            return 1;
        }
    }
}
