/*
 * Gives Lua access to SLGGame.MarchingPathType. __Register puts the three members Self, Guild and
 * Enemy, plus a __CastFrom converter, into the class table. __CastFrom turns a number or member
 * name into the enum and pushes it, raising a Lua error on other input. No instance members are
 * registered.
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
    public class SLGGameMarchingPathTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.MarchingPathType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.MarchingPathType), L, translator, null, null, null, null, null);

            // 4 is three enum values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.MarchingPathType), L, null, 4, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Self", SLGGame.MarchingPathType.Self);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Guild", SLGGame.MarchingPathType.Guild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enemy", SLGGame.MarchingPathType.Enemy);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.MarchingPathType), L, translator);
        }
        
		/// <summary>
		/// Needed so the static method can be used as a native Lua callback in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast to the enum without range checking, so values beyond the three
                // named members are passed through.
                translator.PushSLGGameMarchingPathType(L, (SLGGame.MarchingPathType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// The string is matched against "Self", "Guild" and "Enemy" in that order; the
					// first equal name is pushed.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Self"))
					{
						translator.PushSLGGameMarchingPathType(L, SLGGame.MarchingPathType.Self);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Guild"))
					{
						translator.PushSLGGameMarchingPathType(L, SLGGame.MarchingPathType.Guild);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Enemy"))
					{
						translator.PushSLGGameMarchingPathType(L, SLGGame.MarchingPathType.Enemy);
					}
					else
					{
						// An unrecognised string stops the conversion here.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.MarchingPathType!");
					}
            }
            else 
            {
				// Any Lua type other than number or string, including nil, is reported with its
				// type in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MarchingPathType! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, the converted enum, is returned.
            return 1;
        }
    }
}
