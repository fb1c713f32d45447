/*
 * Exposes SLGGame.HeroStateSortType, which has two named members, to Lua. __Register adds both
 * values and __CastFrom to the class table. __CastFrom converts a Lua number or member name to the
 * enum and pushes it, raising a Lua error on any other input.
 */
#pragma warning disable CS0219
using System;
using UnityEngine;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameHeroStateSortTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.HeroStateSortType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.HeroStateSortType), L, translator, null, null, null, null, null);

            // The 3 counts the two members plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.HeroStateSortType), L, null, 3, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALL", SLGGame.HeroStateSortType.ALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Battle", SLGGame.HeroStateSortType.Battle);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.HeroStateSortType), L, translator);
        }
        
		/// <summary>
		/// Lets AOT builds register this static method as a native Lua callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast to the enum directly, with no check that it names ALL or
                // Battle.
                translator.PushSLGGameHeroStateSortType(L, (SLGGame.HeroStateSortType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// Only the exact strings "ALL" and "Battle" are accepted here; any other
					// string raises the error below.
					if(LuaAPI.xlua_is_eq_str(L, 1, "ALL"))
					{
						translator.PushSLGGameHeroStateSortType(L, SLGGame.HeroStateSortType.ALL);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
					{
						translator.PushSLGGameHeroStateSortType(L, SLGGame.HeroStateSortType.Battle);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroStateSortType!");
					}
            }
            else 
            {
				// Raised for nil, tables, booleans and other non-number, non-string arguments.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroStateSortType! Expect number or string, got + " + lua_type);
            }

            // One value is left for the Lua caller.
            return 1;
        }
    }
}
