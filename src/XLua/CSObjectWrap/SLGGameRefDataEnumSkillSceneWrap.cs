/*
 * Lets Lua code use EnumSkillScene through xLua. __Register creates the type's class table with
 * one entry per member, None through Pvp, plus __CastFrom. __CastFrom converts its first argument,
 * a Lua number or member-name string, into an EnumSkillScene and pushes it back as the single
 * result. Both methods find the ObjectTranslator for the calling Lua state in the shared pool, so
 * registration needs no stored state.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumSkillSceneWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods or properties are exposed, which is why the counts here are zero
            // and the closing call gets null function tables.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillScene), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillScene), L, translator, null, null, null, null, null);
            // The 6 counts the five values and the __CastFrom added below at slot -4. Keep it
            // matched to that list.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillScene), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSkillScene.None);
            Utils.RegisterObject(L, translator, -4, "All", SLGGame.RefData.EnumSkillScene.All);
            Utils.RegisterObject(L, translator, -4, "Hunt", SLGGame.RefData.EnumSkillScene.Hunt);
            Utils.RegisterObject(L, translator, -4, "Defend", SLGGame.RefData.EnumSkillScene.Defend);
            Utils.RegisterObject(L, translator, -4, "Pvp", SLGGame.RefData.EnumSkillScene.Pvp);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillScene), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a check against the member list. 4 gives Pvp, and
                // under the default unchecked conversion 260 wraps to 4 and also gives Pvp.
                translator.PushSLGGameRefDataEnumSkillScene(L, (SLGGame.RefData.EnumSkillScene)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in declaration order with exact, case-sensitive matching.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumSkillScene(L, SLGGame.RefData.EnumSkillScene.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushSLGGameRefDataEnumSkillScene(L, SLGGame.RefData.EnumSkillScene.All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hunt"))
                {
                    translator.PushSLGGameRefDataEnumSkillScene(L, SLGGame.RefData.EnumSkillScene.Hunt);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Defend"))
                {
                    translator.PushSLGGameRefDataEnumSkillScene(L, SLGGame.RefData.EnumSkillScene.Defend);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Pvp"))
                {
                    translator.PushSLGGameRefDataEnumSkillScene(L, SLGGame.RefData.EnumSkillScene.Pvp);
                }
                else
                {
                    // There is no fallback: an unmatched string raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillScene!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillScene! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }
}
