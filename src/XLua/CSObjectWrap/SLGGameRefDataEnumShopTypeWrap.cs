/*
 * Registers EnumShopType with xLua. __Register fills the class table with the seven members from
 * None through Mystery plus a __CastFrom function, and adds no instance members. __CastFrom reads
 * slot 1: a number is cast straight to the enum, and a string is matched against those seven
 * names. The result is pushed through the Lua state's ObjectTranslator, and other inputs raise a
 * Lua error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumShopTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Translator bound to L; all values pushed below go through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero-count object registration: shop enum values carry no Lua methods or fields.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumShopType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumShopType), L, translator, null, null, null, null, null);

            // 8 = seven registered names + __CastFrom; keep it matched to the RegisterObject
            // calls.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumShopType), L, null, 8, 0, 0);
            // None is code 0 here; the other registered names run from 1 to 6.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumShopType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroShop", SLGGame.RefData.EnumShopType.HeroShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildShop", SLGGame.RefData.EnumShopType.GuildShop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena", SLGGame.RefData.EnumShopType.Arena);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MerchantMan", SLGGame.RefData.EnumShopType.MerchantMan);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", SLGGame.RefData.EnumShopType.Diamond);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mystery", SLGGame.RefData.EnumShopType.Mystery);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            // All class-table registrations above must precede this call.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumShopType), L, translator);
        }

        /// <summary>
        /// Native-callback attribute needed to hand this method to Lua on AOT platforms.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Direct cast with no range check: 5 gives Diamond, 1 gives HeroShop.
                translator.PushSLGGameRefDataEnumShopType(L, (SLGGame.RefData.EnumShopType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // String path: a chain of equality tests over the seven registered names, in
                // declaration order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroShop"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.HeroShop);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildShop"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.GuildShop);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.Arena);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MerchantMan"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.MerchantMan);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.Diamond);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Mystery"))
                {
                    translator.PushSLGGameRefDataEnumShopType(L, SLGGame.RefData.EnumShopType.Mystery);
                }
                else
                {
                    // Names outside that chain raise a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumShopType!");
                }
            }
            else
            {
                // Types other than number and string are rejected, with the Lua type in the
                // message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumShopType! Expect number or string, got + " + lua_type);
            }

            // One result, the pushed shop type.
            return 1;
        }
    }
}
