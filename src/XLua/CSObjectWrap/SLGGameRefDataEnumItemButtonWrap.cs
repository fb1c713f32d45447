/*
 * Makes EnumItemButton usable from Lua through xLua. __Register publishes each member as a named
 * entry of the type's class table, together with a __CastFrom function. __CastFrom converts its
 * first Lua argument, a number or a member name, into an EnumItemButton. Both methods look up the
 * state's ObjectTranslator from the pool on each call instead of holding one.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    public class SLGGameRefDataEnumItemButtonWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumItemButton), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumItemButton), L, translator, null, null, null, null, null);
            // The count 6 covers the five members plus __CastFrom registered next, so adding a
            // member means raising it.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumItemButton), L, null, 6, 0, 0);
            // Each RegisterObject writes into the class table at stack slot -4 under the exact C#
            // member name.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumItemButton.None);
            Utils.RegisterObject(L, translator, -4, "Use", SLGGame.RefData.EnumItemButton.Use);
            Utils.RegisterObject(L, translator, -4, "Acquire", SLGGame.RefData.EnumItemButton.Acquire);
            Utils.RegisterObject(L, translator, -4, "Compound", SLGGame.RefData.EnumItemButton.Compound);
            Utils.RegisterObject(L, translator, -4, "Sell", SLGGame.RefData.EnumItemButton.Sell);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumItemButton), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua call this static method when the build is AOT-compiled,
        /// such as under IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes luaType = LuaAPI.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TNUMBER)
            {
                // The cast does no range check. In the default unchecked context a number beyond
                // sbyte range wraps, so 257 becomes 1, Use.
                translator.PushSLGGameRefDataEnumItemButton(L, (SLGGame.RefData.EnumItemButton)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (luaType == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumItemButton(L, SLGGame.RefData.EnumItemButton.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Use"))
                {
                    translator.PushSLGGameRefDataEnumItemButton(L, SLGGame.RefData.EnumItemButton.Use);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Acquire"))
                {
                    translator.PushSLGGameRefDataEnumItemButton(L, SLGGame.RefData.EnumItemButton.Acquire);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Compound"))
                {
                    translator.PushSLGGameRefDataEnumItemButton(L, SLGGame.RefData.EnumItemButton.Compound);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sell"))
                {
                    translator.PushSLGGameRefDataEnumItemButton(L, SLGGame.RefData.EnumItemButton.Sell);
                }
                else
                {
                    // An unknown name raises a Lua error instead of defaulting to None.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumItemButton!");
                }
            }
            else
            {
                // Nil, booleans, tables and other non-number, non-string values are rejected, with
                // the actual Lua type in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumItemButton! Expect number or string, got + " + luaType);
            }
            return 1;
        }
    }
}
