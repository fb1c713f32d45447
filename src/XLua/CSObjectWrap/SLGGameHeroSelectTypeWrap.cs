/*
 * Lets Lua code use SLGGame.HeroSelectType. Registration puts the four members and __CastFrom into
 * the type's class table. __CastFrom accepts an integer or an exact member name and pushes the
 * matching enum value, raising a Lua error for anything else. No instance methods or properties
 * are registered, so the boxed values carry no members of their own in Lua.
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
    public class SLGGameHeroSelectTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.HeroSelectType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.HeroSelectType), L, translator, null, null, null, null, null);

            // The count 5 equals the four enum values plus the __CastFrom function registered
            // below.
            Utils.BeginClassRegister(typeof(SLGGame.HeroSelectType), L, null, 5, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.HeroSelectType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SetJob", SLGGame.HeroSelectType.SetJob);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TeamAdvance", SLGGame.HeroSelectType.TeamAdvance);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OtherTeam", SLGGame.HeroSelectType.OtherTeam);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.HeroSelectType), L, translator);
        }
        
		/// <summary>
		/// Marked as a Lua C function callback so AOT builds can pass this static method to native
		/// code.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Integers are converted with a plain C# cast, so a number outside the named members
            // still produces an enum value rather than an error.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameHeroSelectType(L, (SLGGame.HeroSelectType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// A string must equal one of the four member names exactly, for example
					// "SetJob"; the first match wins and pushes that member.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGameHeroSelectType(L, SLGGame.HeroSelectType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "SetJob"))
					{
						translator.PushSLGGameHeroSelectType(L, SLGGame.HeroSelectType.SetJob);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "TeamAdvance"))
					{
						translator.PushSLGGameHeroSelectType(L, SLGGame.HeroSelectType.TeamAdvance);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "OtherTeam"))
					{
						translator.PushSLGGameHeroSelectType(L, SLGGame.HeroSelectType.OtherTeam);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroSelectType!");
					}
            }
            else 
            {
				// Any argument that is neither a number nor a string, such as nil when the call
				// has no argument, raises this error.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroSelectType! Expect number or string, got + " + lua_type);
            }

            // The single return value is the enum pushed by one of the branches above.
            return 1;
        }
    }
}
