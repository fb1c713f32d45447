/*
 * Exposes SLGGame.GuildGiftState to Lua as a class table holding its two constants and a
 * __CastFrom converter. _CastFrom implements that converter and pushes the resulting enum through
 * the state's ObjectTranslator.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGuildGiftStateWrap 
    {
        /// <summary>
        /// Delegate kept in a static field so it is created once and stays reachable while
        /// registered with native Lua.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.GuildGiftState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.GuildGiftState), L, translator, null, null,
			    null, null, null);

		    // The 3 is the two constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(SLGGame.GuildGiftState), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reach", SLGGame.GuildGiftState.Reach);
			// Lua must use this exact spelling, both for the field name and when passing a string
			// to __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Recieved", SLGGame.GuildGiftState.Recieved);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.GuildGiftState), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted and cast as is, so 3 gives a GuildGiftState with value
				// 3.
				translator.PushSLGGameGuildGiftState(L, (SLGGame.GuildGiftState)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Reach"))
                {
                    translator.PushSLGGameGuildGiftState(L, SLGGame.GuildGiftState.Reach);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Recieved"))
                {
                    translator.PushSLGGameGuildGiftState(L, SLGGame.GuildGiftState.Recieved);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildGiftState!");
                }
            }
			else
			{
				// Non-number, non-string arguments raise a Lua error that reports the Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildGiftState! Expect number or string, got + " + lua_type);
			}
			
            return 1;
        }
    }
}
