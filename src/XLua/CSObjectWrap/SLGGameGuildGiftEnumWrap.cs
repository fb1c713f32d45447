/*
 * Binds SLGGame.GuildGiftEnum for Lua scripts. __Register stores each constant and the __CastFrom
 * converter in the class table, and _CastFrom resolves a Lua number or constant name to an enum
 * value on the Lua stack.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGuildGiftEnumWrap 
    {
        /// <summary>
        /// Cached callback delegate; the static reference keeps the native function pointer valid
        /// across calls.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.GuildGiftEnum), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.GuildGiftEnum), L, translator, null, null,
			    null, null, null);

		    // Three constants plus __CastFrom give the 4.
		    Utils.BeginClassRegister(typeof(SLGGame.GuildGiftEnum), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.GuildGiftEnum.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", SLGGame.GuildGiftEnum.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rare", SLGGame.GuildGiftEnum.Rare);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.GuildGiftEnum), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The numeric branch casts directly without validation: -1 becomes GuildGiftEnum
				// value -1.
				translator.PushSLGGameGuildGiftEnum(L, (SLGGame.GuildGiftEnum)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // Only the three registered spellings are accepted; anything else ends in the
                // error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameGuildGiftEnum(L, SLGGame.GuildGiftEnum.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushSLGGameGuildGiftEnum(L, SLGGame.GuildGiftEnum.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Rare"))
                {
                    translator.PushSLGGameGuildGiftEnum(L, SLGGame.GuildGiftEnum.Rare);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.GuildGiftEnum!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GuildGiftEnum! Expect number or string, got + " + lua_type);
			}
			
            // On success the converted value is the sole return value.
            return 1;
        }
    }
}
