/*
 * Registers EWCGDifficulty with a Lua state as a class table holding NONE, EASY, NORMAL and CRAZY
 * and a __CastFrom converter. __CastFrom accepts either an integer, which it casts directly, or
 * one of those four names, which it maps to the matching member. Any other input raises a Lua
 * error and pushes no value.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGDifficultyWrap
    {
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGDifficulty), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGDifficulty), L, translator, null, null, null, null, null);
            // 5 = the four difficulty constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGDifficulty), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGDifficulty.NONE);
            Utils.RegisterObject(L, translator, -4, "EASY", EWCGDifficulty.EASY);
            Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGDifficulty.NORMAL);
            Utils.RegisterObject(L, translator, -4, "CRAZY", EWCGDifficulty.CRAZY);
            if (castFromFunc == null)
            {
                // Only the first registration creates the delegate; later states reuse the same
                // instance.
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGDifficultyWrap.__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGDifficulty), L, translator);
        }

        /// <summary>
        /// This attribute lets ahead-of-time compiled builds call the static method back from
        /// native Lua code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // For example, __CastFrom(2) casts 2 straight to EWCGDifficulty without looking up
                // any name.
                translator.PushEWCGDifficulty(L, (EWCGDifficulty) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                // Names are tried from top to bottom and the first equal one wins; because all
                // names differ, their order does not change the result.
                if (Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGDifficulty(L, EWCGDifficulty.NONE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "EASY"))
                {
                    translator.PushEWCGDifficulty(L, EWCGDifficulty.EASY);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGDifficulty(L, EWCGDifficulty.NORMAL);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "CRAZY"))
                {
                    translator.PushEWCGDifficulty(L, EWCGDifficulty.CRAZY);
                }
                else
                {
                    // An unknown name raises a Lua error and leaves no enum value on the stack.
                    return Lua.luaL_error(L, "invalid string for EWCGDifficulty!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for EWCGDifficulty! Expect number or string, got + " + types);
            }
            return 1;
        }
    }
}
