/*
 * Makes SLGGame.HeroSortType usable from Lua by registering its four members and a __CastFrom
 * converter in the class table. The converter reads its first argument: a number is cast to the
 * enum, a string is matched against the member names, and every other case raises a Lua error. The
 * object table stays empty, since the enum has no wrapped methods, getters or setters.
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
    public class SLGGameHeroSortTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.HeroSortType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.HeroSortType), L, translator, null, null, null, null, null);

            // 5 covers the four named values and __CastFrom; it changes together with the
            // registrations that follow.
            Utils.BeginClassRegister(typeof(SLGGame.HeroSortType), L, null, 5, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.HeroSortType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level", SLGGame.HeroSortType.Level);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arm", SLGGame.HeroSortType.Arm);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Quality", SLGGame.HeroSortType.Quality);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.HeroSortType), L, translator);
        }
        
		/// <summary>
		/// Required so the method can be called from native Lua under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against the named members, so, for
                // example, 42 gives a HeroSortType with no name.
                translator.PushSLGGameHeroSortType(L, (SLGGame.HeroSortType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// Strings are tested in declaration order; "Level" pushes Level, while an
					// unknown name falls through to the error branch.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGameHeroSortType(L, SLGGame.HeroSortType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Level"))
					{
						translator.PushSLGGameHeroSortType(L, SLGGame.HeroSortType.Level);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Arm"))
					{
						translator.PushSLGGameHeroSortType(L, SLGGame.HeroSortType.Arm);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Quality"))
					{
						translator.PushSLGGameHeroSortType(L, SLGGame.HeroSortType.Quality);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroSortType!");
					}
            }
            else 
            {
				// Argument types other than number and string are rejected here, with the actual
				// Lua type added to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroSortType! Expect number or string, got + " + lua_type);
            }

            // Returns one result, the enum value just pushed.
            return 1;
        }
    }
}
