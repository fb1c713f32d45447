/*
 * Binds EWCGItemUseType into Lua as a table of NONE, CHOOSE and REWARD plus a __CastFrom function.
 * __CastFrom maps a number by casting it and a name by exact comparison, then pushes the resulting
 * enum through the state's translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using Lua = XLua.LuaDLL.Lua;

    public class EWCGItemUseTypeWrap
    {
        /// <summary>
        /// Kept across calls so that registering several Lua states allocates only one delegate.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunc;
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGItemUseType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGItemUseType), L, translator, null, null, null, null, null);
            // 4 covers the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGItemUseType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGItemUseType.NONE);
            Utils.RegisterObject(L, translator, -4, "CHOOSE", EWCGItemUseType.CHOOSE);
            Utils.RegisterObject(L, translator, -4, "REWARD", EWCGItemUseType.REWARD);
            if (castFromFunc == null)
            {
                castFromFunc = new LuaDLL.lua_CSFunction(EWCGItemUseTypeWrap.__CastFrom);
            }
            // Registering the converter on the same class table lets Lua call
            // EWCGItemUseType.__CastFrom(x) next to the constants.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunc);
            Utils.EndClassRegister(typeof(EWCGItemUseType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes types = Lua.lua_type(L, 1);
            if (types == LuaTypes.LUA_TNUMBER)
            {
                // For example, __CastFrom(1) yields the member whose underlying value is 1,
                // whatever its name.
                translator.PushEWCGItemUseType(L, (EWCGItemUseType) Lua.xlua_tointeger(L, 1));
            }
            else if (types == LuaTypes.LUA_TSTRING)
            {
                if (Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGItemUseType(L, EWCGItemUseType.NONE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "CHOOSE"))
                {
                    translator.PushEWCGItemUseType(L, EWCGItemUseType.CHOOSE);
                }
                else if (Lua.xlua_is_eq_str(L, 1, "REWARD"))
                {
                    translator.PushEWCGItemUseType(L, EWCGItemUseType.REWARD);
                }
                else
                {
                    // Any other string stops here with an error, and no value is pushed.
                    return Lua.luaL_error(L, "invalid string for EWCGItemUseType!");
                }
            }
            else
            {
                return Lua.luaL_error(L, "invalid lua type for EWCGItemUseType! Expect number or string, got + " + types);
            }
            return 1;
        }
    }
}
