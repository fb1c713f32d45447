/*
 * Registers SLGStageType with Lua as a class table of its eight named stages and a __CastFrom
 * converter. __Register runs once per Lua state and creates the converter delegate only on the
 * first call. __CastFrom turns either an integer or one of the eight names into an SLGStageType,
 * pushes it through the state's ObjectTranslator, and returns it as the single result. Any other
 * string or type raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class SLGStageTypeWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered; every count is zero and every list is null.
            Utils.BeginObjectRegister(typeof(SLGStageType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGStageType), L, translator, null, null, null, null, null);
            // 9 = the eight stage constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGStageType), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", SLGStageType.NONE);
            Utils.RegisterObject(L, translator, -4, "MAIN", SLGStageType.MAIN);
            Utils.RegisterObject(L, translator, -4, "BATTLE", SLGStageType.BATTLE);
            Utils.RegisterObject(L, translator, -4, "BATTLEREPLAY", SLGStageType.BATTLEREPLAY);
            Utils.RegisterObject(L, translator, -4, "ARENA", SLGStageType.ARENA);
            Utils.RegisterObject(L, translator, -4, "GUIDE", SLGStageType.GUIDE);
            Utils.RegisterObject(L, translator, -4, "TUTORIAL", SLGStageType.TUTORIAL);
            Utils.RegisterObject(L, translator, -4, "SEIGNIOR", SLGStageType.SEIGNIOR);
            if (castFromFunc == null)
            {
                // The delegate is stored in a static field so it stays alive while native Lua
                // holds it, and later registrations reuse it.
                castFromFunc = new LuaDLL.lua_CSFunction(SLGStageTypeWrap.__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(SLGStageType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // Example: __CastFrom(3) casts 3 to SLGStageType with no lookup and no range
                // check.
                translator.PushSLGStageType(L, (SLGStageType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGStageType(L, SLGStageType.NONE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "MAIN"))
                {
                    translator.PushSLGStageType(L, SLGStageType.MAIN);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "BATTLE"))
                {
                    // Exact equality means "BATTLEREPLAY" fails this BATTLE test and is matched by
                    // the next check, so their order has no effect.
                    translator.PushSLGStageType(L, SLGStageType.BATTLE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "BATTLEREPLAY"))
                {
                    translator.PushSLGStageType(L, SLGStageType.BATTLEREPLAY);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "ARENA"))
                {
                    translator.PushSLGStageType(L, SLGStageType.ARENA);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "GUIDE"))
                {
                    translator.PushSLGStageType(L, SLGStageType.GUIDE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "TUTORIAL"))
                {
                    translator.PushSLGStageType(L, SLGStageType.TUTORIAL);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "SEIGNIOR"))
                {
                    translator.PushSLGStageType(L, SLGStageType.SEIGNIOR);
                }
                else
                {
                    // Strings that equal none of the eight names end here.
                    return Lua.luaL_error(L, "invalid string for SLGStageType!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for SLGStageType! Expect number or string, got + " + types);
            }
            // Returns 1 because exactly one SLGStageType was pushed.
            return 1;
        }
    }
}
