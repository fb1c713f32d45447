/*
 * Makes EnumBulletType usable from Lua via xLua by filling a class table with NONE, LINE, PARABOLA
 * and DIRECTION and adding __CastFrom, with no per-instance members. A script passes a number or
 * one of those names to __CastFrom and gets the enum value pushed back. Any other Lua type or name
 * raises a Lua error instead.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumBulletTypeWrap
    {
        public SLGGameRefDataEnumBulletTypeWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero method, getter and setter counts here pair with the all-null handlers given to
            // EndObjectRegister.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBulletType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBulletType), L, translator, null, null, null, null, null);
            // 5 is the four named constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBulletType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumBulletType.NONE);
            Utils.RegisterObject(L, translator, -4, "LINE", SLGGame.RefData.EnumBulletType.LINE);
            Utils.RegisterObject(L, translator, -4, "PARABOLA", SLGGame.RefData.EnumBulletType.PARABOLA);
            Utils.RegisterObject(L, translator, -4, "DIRECTION", SLGGame.RefData.EnumBulletType.DIRECTION);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBulletType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            // The translator is looked up per call from L, so the push below goes through the one
            // tied to the calling Lua state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var luatype = LuaAPI.lua_type(L, 1);
            if (luatype == LuaTypes.LUA_TNUMBER)
            {
                // Only the low byte survives the sbyte cast: -1 stays -1, 257 becomes 1, and
                // nothing checks the result against the defined constants.
                translator.PushSLGGameRefDataEnumBulletType(L, (SLGGame.RefData.EnumBulletType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luatype == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGGameRefDataEnumBulletType(L, SLGGame.RefData.EnumBulletType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LINE"))
                {
                    translator.PushSLGGameRefDataEnumBulletType(L, SLGGame.RefData.EnumBulletType.LINE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PARABOLA"))
                {
                    translator.PushSLGGameRefDataEnumBulletType(L, SLGGame.RefData.EnumBulletType.PARABOLA);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DIRECTION"))
                {
                    translator.PushSLGGameRefDataEnumBulletType(L, SLGGame.RefData.EnumBulletType.DIRECTION);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBulletType!");
                }
            }
            else
            {
                // The message appends the LuaTypes value of argument 1, so a table argument, for
                // example, reports its LuaTypes name.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBulletType! Expect number or string, got + " + luatype);
            }

            return 1;
        }
    }
}
