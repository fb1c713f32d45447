/*
 * Registers EnumMapObjectElement with xLua so Lua can read its seven members by name and convert
 * values into it. __Register fills the class table with those members and a __CastFrom function,
 * giving instances no extra members. __CastFrom accepts a number or a member-name string in slot 1
 * and pushes the matching enum through the state's ObjectTranslator. It raises a Lua error for any
 * other input.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumMapObjectElementWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Translator tied to L; constants registered below are pushed through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts: no instance methods, getters or setters for this enum in Lua.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMapObjectElement), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMapObjectElement), L, translator, null, null, null, null, null);

            // 8 = seven member names + __CastFrom; change it whenever the list changes.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMapObjectElement), L, null, 8, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumMapObjectElement.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "City", SLGGame.RefData.EnumMapObjectElement.City);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Farmland", SLGGame.RefData.EnumMapObjectElement.Farmland);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sawmill", SLGGame.RefData.EnumMapObjectElement.Sawmill);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Quarry", SLGGame.RefData.EnumMapObjectElement.Quarry);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Smelters", SLGGame.RefData.EnumMapObjectElement.Smelters);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine", SLGGame.RefData.EnumMapObjectElement.GoldMine);

            // Exposed beside the constants as a class-level conversion function.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMapObjectElement), L, translator);
        }

        /// <summary>
        /// Native-callback marker required to pass this static method to Lua on AOT builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Codes map directly: 0 gives City, -1 gives None, and 6, past GoldMine, is pushed
                // unchanged.
                translator.PushSLGGameRefDataEnumMapObjectElement(L, (SLGGame.RefData.EnumMapObjectElement)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one by one in declaration order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "City"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.City);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Farmland"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.Farmland);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sawmill"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.Sawmill);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Quarry"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.Quarry);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Smelters"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.Smelters);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GoldMine"))
                {
                    translator.PushSLGGameRefDataEnumMapObjectElement(L, SLGGame.RefData.EnumMapObjectElement.GoldMine);
                }
                else
                {
                    // Unrecognised names fail with a Lua error; nothing falls back to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMapObjectElement!");
                }
            }
            else
            {
                // Any non-number, non-string argument, nil included, is rejected here.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMapObjectElement! Expect number or string, got + " + lua_type);
            }

            // The single converted value is the function's only result.
            return 1;
        }
    }
}
