/*
 * Binds EnumMasterSkillType for xLua so Lua code can read its members and convert values into it.
 * __Register adds the three members and a __CastFrom function to the type's class table.
 * __CastFrom accepts either a number or one of the member names as its first argument and leaves
 * the matching enum as its single result.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumMasterSkillTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMasterSkillType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMasterSkillType), L, translator, null, null, null, null, null);
            // The 4 equals the three member entries plus the __CastFrom that follows.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMasterSkillType), L, null, 4, 0, 0);
            // Stack slot -4 holds the class table that BeginClassRegister set up, and each name is
            // the C# member name verbatim.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumMasterSkillType.None);
            Utils.RegisterObject(L, translator, -4, "Talent", SLGGame.RefData.EnumMasterSkillType.Talent);
            Utils.RegisterObject(L, translator, -4, "Military", SLGGame.RefData.EnumMasterSkillType.Military);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMasterSkillType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Numbers map by underlying value: 1 gives Talent and 2 gives Military, while an
                // unlisted number such as 5 is still pushed as an EnumMasterSkillType.
                translator.PushSLGGameRefDataEnumMasterSkillType(L, (SLGGame.RefData.EnumMasterSkillType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Strings must equal a member name exactly, so "talent" does not match.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMasterSkillType(L, SLGGame.RefData.EnumMasterSkillType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Talent"))
                {
                    translator.PushSLGGameRefDataEnumMasterSkillType(L, SLGGame.RefData.EnumMasterSkillType.Talent);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Military"))
                {
                    translator.PushSLGGameRefDataEnumMasterSkillType(L, SLGGame.RefData.EnumMasterSkillType.Military);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMasterSkillType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMasterSkillType! Expect number or string, got + " + luaType);
            }
            // Exactly one value is left for Lua on success.
            return 1;
        }
    }
}
