/*
 * Exposes EnumGoodsType to Lua through xLua. __Register fills a class table with the six member
 * values under their C# names plus a __CastFrom function, and gives enum instances no extra
 * members. __CastFrom reads stack slot 1 and turns a number or a member-name string into the enum.
 * It pushes the result through the ObjectTranslator bound to that Lua state and returns it, and
 * raises a Lua error for any other input.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumGoodsTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts here and nulls in the closing call leave enum values with no Lua-visible
            // methods or fields.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumGoodsType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumGoodsType), L, translator, null, null, null, null, null);

            // 7 is the class field count: six member names plus __CastFrom; keep it in step with
            // the list.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumGoodsType), L, null, 7, 0, 0);
            // Registration targets the class table at CLS_IDX, so it must stay between
            // BeginClassRegister and EndClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumGoodsType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Recommend", SLGGame.RefData.EnumGoodsType.Recommend);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Resources", SLGGame.RefData.EnumGoodsType.Resources);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Accelerate", SLGGame.RefData.EnumGoodsType.Accelerate);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warfare", SLGGame.RefData.EnumGoodsType.Warfare);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Other", SLGGame.RefData.EnumGoodsType.Other);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumGoodsType), L, translator);
        }

        /// <summary>
        /// Marks the method as a native callback so AOT builds can hand it to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check: 3 gives Accelerate, while 9 is pushed as an unnamed
                // EnumGoodsType value.
                translator.PushSLGGameRefDataEnumGoodsType(L, (SLGGame.RefData.EnumGoodsType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in declaration order; the first equal one is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Recommend"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.Recommend);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Resources"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.Resources);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Accelerate"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.Accelerate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Warfare"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.Warfare);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushSLGGameRefDataEnumGoodsType(L, SLGGame.RefData.EnumGoodsType.Other);
                }
                else
                {
                    // A name matching no member ends in a Lua error, not a fallback to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumGoodsType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumGoodsType! Expect number or string, got + " + lua_type);
            }

            // One result, the enum pushed above, is returned to Lua.
            return 1;
        }
    }
}
