/*
 * Registers EnumRangePos with xLua so Lua can read NONE, INS, INS_POS, TAR and TAR_POS from a
 * class table and convert raw values with __CastFrom. __Register fills the table once per Lua
 * state. __CastFrom inspects argument 1 and either pushes the matching enum value as its single
 * result or raises a Lua error for any other type or unknown name.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumRangePosWrap
    {
        public SLGGameRefDataEnumRangePosWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumRangePos), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumRangePos), L, translator, null, null, null, null, null);
            // Six table entries: five constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumRangePos), L, null, 6, 0, 0);
            // Each constant goes into the class table at stack index -4; the slot stays valid only
            // while every call in this run leaves the stack balanced.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumRangePos.NONE);
            Utils.RegisterObject(L, translator, -4, "INS", SLGGame.RefData.EnumRangePos.INS);
            Utils.RegisterObject(L, translator, -4, "INS_POS", SLGGame.RefData.EnumRangePos.INS_POS);
            Utils.RegisterObject(L, translator, -4, "TAR", SLGGame.RefData.EnumRangePos.TAR);
            Utils.RegisterObject(L, translator, -4, "TAR_POS", SLGGame.RefData.EnumRangePos.TAR_POS);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumRangePos), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // Casting through sbyte keeps the low 8 bits, so 1000 becomes -24 (1000 - 1024),
                // and values not matching a named constant are still pushed.
                translator.PushSLGGameRefDataEnumRangePos(L, (SLGGame.RefData.EnumRangePos)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumRangePos(L, SLGGame.RefData.EnumRangePos.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INS"))
                {
                    translator.PushSLGGameRefDataEnumRangePos(L, SLGGame.RefData.EnumRangePos.INS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INS_POS"))
                {
                    translator.PushSLGGameRefDataEnumRangePos(L, SLGGame.RefData.EnumRangePos.INS_POS);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TAR"))
                {
                    translator.PushSLGGameRefDataEnumRangePos(L, SLGGame.RefData.EnumRangePos.TAR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TAR_POS"))
                {
                    translator.PushSLGGameRefDataEnumRangePos(L, SLGGame.RefData.EnumRangePos.TAR_POS);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumRangePos!");
                }
            }
            else
            {
                // luaL_error does not return; the return only gives the method its int result.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumRangePos! Expect number or string, got + " + luatype);
            }

            return 1;
        }
    }
}
