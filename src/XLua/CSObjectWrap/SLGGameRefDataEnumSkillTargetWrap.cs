/*
 * Connects EnumSkillTarget to xLua so scripts can name its eight members and convert raw values
 * into it. __Register opens an empty object registration, then fills the class table with the
 * members None through Wall and a __CastFrom function. __CastFrom inspects the first Lua argument.
 * A number is cast straight to the enum, a string is matched against each member name in turn, and
 * any other type or unknown name raises a Lua error. Each method takes the ObjectTranslator for
 * the state from the shared pool.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumSkillTargetWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The enum has no instance methods, getters or setters for Lua, so all object-side
            // counts are zero.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillTarget), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillTarget), L, translator, null, null, null, null, null);
            // The 9 is eight members plus __CastFrom, the number of entries registered below.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillTarget), L, null, 9, 0, 0);
            // Each entry goes into the class table at stack slot -4 under the unchanged C# member
            // name, so Lua reads EnumSkillTarget.Hero.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSkillTarget.None);
            Utils.RegisterObject(L, translator, -4, "Dwarf", SLGGame.RefData.EnumSkillTarget.Dwarf);
            Utils.RegisterObject(L, translator, -4, "Raider", SLGGame.RefData.EnumSkillTarget.Raider);
            Utils.RegisterObject(L, translator, -4, "Wing", SLGGame.RefData.EnumSkillTarget.Wing);
            Utils.RegisterObject(L, translator, -4, "Archer", SLGGame.RefData.EnumSkillTarget.Archer);
            Utils.RegisterObject(L, translator, -4, "Witch", SLGGame.RefData.EnumSkillTarget.Witch);
            Utils.RegisterObject(L, translator, -4, "Hero", SLGGame.RefData.EnumSkillTarget.Hero);
            Utils.RegisterObject(L, translator, -4, "Wall", SLGGame.RefData.EnumSkillTarget.Wall);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillTarget), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua call this static method under AOT compilation such as
        /// IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check: 6 gives Hero, while a number such as 12 is pushed as an
                // undeclared EnumSkillTarget value.
                translator.PushSLGGameRefDataEnumSkillTarget(L, (SLGGame.RefData.EnumSkillTarget)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact, so "hero" or " Hero" falls through to the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Dwarf"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Dwarf);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Raider"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Raider);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Wing"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Wing);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Archer"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Archer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Witch"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Witch);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Hero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Wall"))
                {
                    translator.PushSLGGameRefDataEnumSkillTarget(L, SLGGame.RefData.EnumSkillTarget.Wall);
                }
                else
                {
                    // Unknown names are never mapped to None; they raise a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillTarget!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillTarget! Expect number or string, got + " + luaType);
            }
            // Returns one value, the pushed enum.
            return 1;
        }
    }
}
