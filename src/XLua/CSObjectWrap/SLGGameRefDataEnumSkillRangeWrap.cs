/*
 * Gives Lua scripts access to EnumSkillRange via xLua. __Register builds the type's class table
 * with entries None, Always and Team and a __CastFrom converter. __CastFrom reads argument 1,
 * accepts a number or an exact member name, and returns one EnumSkillRange or raises a Lua error.
 * Both methods fetch the translator for the Lua state from the pool.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumSkillRangeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillRange), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillRange), L, translator, null, null, null, null, null);
            // The 4 is the entry count: three members plus __CastFrom. Change it along with the
            // member list.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillRange), L, null, 4, 0, 0);
            // Index -4 addresses the class table on the Lua stack, and the Lua key is the C#
            // member name.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSkillRange.None);
            Utils.RegisterObject(L, translator, -4, "Always", SLGGame.RefData.EnumSkillRange.Always);
            Utils.RegisterObject(L, translator, -4, "Team", SLGGame.RefData.EnumSkillRange.Team);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillRange), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are not validated, so 1 gives Always and 7 yields an EnumSkillRange with
                // value 7.
                translator.PushSLGGameRefDataEnumSkillRange(L, (SLGGame.RefData.EnumSkillRange)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // The comparison is exact and case-sensitive.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumSkillRange(L, SLGGame.RefData.EnumSkillRange.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Always"))
                {
                    translator.PushSLGGameRefDataEnumSkillRange(L, SLGGame.RefData.EnumSkillRange.Always);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Team"))
                {
                    translator.PushSLGGameRefDataEnumSkillRange(L, SLGGame.RefData.EnumSkillRange.Team);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillRange!");
                }
            }
            else
            {
                // Every other Lua type raises an error naming the type received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillRange! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }
}
