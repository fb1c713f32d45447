/*
 * Registers EnumSkillCamp with xLua. __Register exposes None, MyArmy and Enemy as entries of the
 * type's Lua class table and adds __CastFrom. __CastFrom turns a Lua number or member-name string
 * into an EnumSkillCamp and raises a Lua error for anything else. Each method gets the
 * ObjectTranslator for its Lua state from the shared pool.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumSkillCampWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With no instance members exposed, all object-side counts are zero and the tables
            // passed to EndObjectRegister are null.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillCamp), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillCamp), L, translator, null, null, null, null, null);
            // The 4 matches the three values plus __CastFrom registered at slot -4.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillCamp), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSkillCamp.None);
            Utils.RegisterObject(L, translator, -4, "MyArmy", SLGGame.RefData.EnumSkillCamp.MyArmy);
            Utils.RegisterObject(L, translator, -4, "Enemy", SLGGame.RefData.EnumSkillCamp.Enemy);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillCamp), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast directly, so 2 becomes Enemy and numbers outside the list are
                // not rejected.
                translator.PushSLGGameRefDataEnumSkillCamp(L, (SLGGame.RefData.EnumSkillCamp)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumSkillCamp(L, SLGGame.RefData.EnumSkillCamp.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MyArmy"))
                {
                    translator.PushSLGGameRefDataEnumSkillCamp(L, SLGGame.RefData.EnumSkillCamp.MyArmy);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Enemy"))
                {
                    translator.PushSLGGameRefDataEnumSkillCamp(L, SLGGame.RefData.EnumSkillCamp.Enemy);
                }
                else
                {
                    // A string that is not exactly None, MyArmy or Enemy ends in a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillCamp!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillCamp! Expect number or string, got + " + luaType);
            }
            // The pushed enum is the one return value.
            return 1;
        }
    }
}
