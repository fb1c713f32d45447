/*
 * Registers SLGGame.MarchFightResultEnum for Lua. Its three named values become class-table
 * fields, and __CastFrom converts Lua input back into the enum. A number is cast directly, a
 * string is matched against the member names, and other input raises a Lua error. __Register is
 * run per Lua state, while the converter delegate is created once and kept statically.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameMarchFightResultEnumWrap 
    {
        
        /// <summary>
        /// Reused by every registration after the first. The static reference keeps the delegate
        /// from being collected while Lua can call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.MarchFightResultEnum);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 4 equals the three values registered next plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotFight", SLGGame.MarchFightResultEnum.NotFight);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Win", SLGGame.MarchFightResultEnum.Win);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fail", SLGGame.MarchFightResultEnum.Fail);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// No range check is made, so for example 9 gives (MarchFightResultEnum)9 whether
				// or not a member has that value.
				translator.PushSLGGameMarchFightResultEnum(L, (SLGGame.MarchFightResultEnum)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are compared in the order NotFight, Win, Fail; the first exact match is
				// pushed.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NotFight"))
				{
					translator.PushSLGGameMarchFightResultEnum(L, SLGGame.MarchFightResultEnum.NotFight);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Win"))
				{
					translator.PushSLGGameMarchFightResultEnum(L, SLGGame.MarchFightResultEnum.Win);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Fail"))
				{
					translator.PushSLGGameMarchFightResultEnum(L, SLGGame.MarchFightResultEnum.Fail);
				}
				else 
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.MarchFightResultEnum!");
				}
            }
			else
			{
				// Covers nil, booleans, tables and every other non-number, non-string type.
				// luaL_error raises the error, so the return only satisfies C#.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MarchFightResultEnum! Expect number or string, got + " + lua_type);
			}
            
            // Reached only after a successful push, so Lua gets one result.
            return 1;
        }
    }
}
