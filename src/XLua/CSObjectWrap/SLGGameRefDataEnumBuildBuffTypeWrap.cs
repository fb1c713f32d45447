/*
 * Exposes EnumBuildBuffType to xLua scripts. __Register fills a Lua class table with one entry per
 * enum member plus a __CastFrom converter. __CastFrom turns a Lua number or member-name string
 * into that enum. Neither method keeps state: each fetches the ObjectTranslator for the given Lua
 * state from the shared pool, so __Register must run on a state before scripts read these entries.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumBuildBuffTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The enum exposes no instance methods, getters or setters, so the object side is
            // opened and closed empty with zero counts and null tables.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuildBuffType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuildBuffType), L, translator, null, null, null, null, null);
            // The 6 is the number of class-table entries added below: five values plus __CastFrom.
            // Keep it in step when members change.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuildBuffType), L, null, 6, 0, 0);
            // Slot -4 is the class table opened above, and each value goes in under its C# member
            // name.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumBuildBuffType.None);
            Utils.RegisterObject(L, translator, -4, "Resource", SLGGame.RefData.EnumBuildBuffType.Resource);
            Utils.RegisterObject(L, translator, -4, "Soldiers", SLGGame.RefData.EnumBuildBuffType.Soldiers);
            Utils.RegisterObject(L, translator, -4, "Warehouse", SLGGame.RefData.EnumBuildBuffType.Warehouse);
            Utils.RegisterObject(L, translator, -4, "Wall", SLGGame.RefData.EnumBuildBuffType.Wall);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuildBuffType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // Any number is cast without checking it against the declared members, so 3 yields
                // Warehouse and 9 passes through as an undeclared value.
                translator.PushSLGGameRefDataEnumBuildBuffType(L, (SLGGame.RefData.EnumBuildBuffType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                // Names match exactly and case-sensitively, so "wall" falls through to the error
                // below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumBuildBuffType(L, SLGGame.RefData.EnumBuildBuffType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
                {
                    translator.PushSLGGameRefDataEnumBuildBuffType(L, SLGGame.RefData.EnumBuildBuffType.Resource);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Soldiers"))
                {
                    translator.PushSLGGameRefDataEnumBuildBuffType(L, SLGGame.RefData.EnumBuildBuffType.Soldiers);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Warehouse"))
                {
                    translator.PushSLGGameRefDataEnumBuildBuffType(L, SLGGame.RefData.EnumBuildBuffType.Warehouse);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Wall"))
                {
                    translator.PushSLGGameRefDataEnumBuildBuffType(L, SLGGame.RefData.EnumBuildBuffType.Wall);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuildBuffType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuildBuffType! Expect number or string, got + " + luaType);
            }
            // One result, the converted enum, is returned to Lua.
            return 1;
        }
    }
}
