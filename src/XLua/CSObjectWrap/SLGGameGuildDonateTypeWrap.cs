/*
 * Publishes SLGGame.GuildDonateType to Lua. Its constants become fields of the class table, and
 * __CastFrom, served by _CastFrom, converts a number or a constant name into a boxed
 * GuildDonateType. Both paths push values through the ObjectTranslator found for the current Lua
 * state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGuildDonateTypeWrap 
    {
        /// <summary>
        /// Built once and then cached. The static field keeps the delegate from being collected
        /// while Lua still holds its function pointer.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.GuildDonateType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.GuildDonateType), L, translator, null, null,
			    null, null, null);

		    // The field count of 4 covers three constants and __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.GuildDonateType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.GuildDonateType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", SLGGame.GuildDonateType.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Advanced", SLGGame.GuildDonateType.Advanced);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.GuildDonateType), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The cast accepts any integer, so 5 yields a GuildDonateType with value 5 even
				// though no constant is registered for it.
				translator.PushSLGGameGuildDonateType(L, (SLGGame.GuildDonateType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // String matching is exact and tries the names in registration order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameGuildDonateType(L, SLGGame.GuildDonateType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushSLGGameGuildDonateType(L, SLGGame.GuildDonateType.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Advanced"))
                {
                    translator.PushSLGGameGuildDonateType(L, SLGGame.GuildDonateType.Advanced);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildDonateType!");
                }
            }
			else
			{
				// Raises a Lua error naming the received type instead of returning a value.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildDonateType! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
    }
}
