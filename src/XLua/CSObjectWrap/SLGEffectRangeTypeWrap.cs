/*
 * Gives Lua access to SLGEffectRangeType through xLua. __Register fills a class table with the
 * eight members as constants and adds a __CastFrom function; instances get no members of their
 * own. __CastFrom turns a Lua number or an exact member name into the enum. Both methods push
 * values through the ObjectTranslator that the pool keeps for the Lua state. The member list, the
 * class-table count and the string chain must be kept consistent.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGEffectRangeTypeWrap
	{
        /// <summary>
        /// Runs once per Lua state; the object Begin/End pair precedes the class pair, and each
        /// pair stays together.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGEffectRangeType);
			// Zero counts leave enum values in Lua without methods, properties or meta-methods,
			// hence the null tables in the End call.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// 9 equals eight constants plus __CastFrom; with a null creator Lua cannot construct
			// the type.
			Utils.BeginClassRegister(type, L, null, 9, 0, 0);
			// Each constant uses the C# member name, so SLGEffectRangeType.SECTOR in Lua equals
			// __CastFrom("SECTOR").
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGEffectRangeType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SINGLE", SLGEffectRangeType.SINGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CIRCLE", SLGEffectRangeType.CIRCLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RECT", SLGEffectRangeType.RECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LIMIT_RECT", SLGEffectRangeType.LIMIT_RECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SECTOR", SLGEffectRangeType.SECTOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LIMIT_SECTOR", SLGEffectRangeType.LIMIT_SECTOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALL", SLGEffectRangeType.ALL);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// Lets AOT builds such as IL2CPP pass this static method to Lua as a native function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is checked; calling with no argument yields LUA_TNONE and the type
			// error.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast without validation, so 42 produces an enum holding 42 even
				// though it names no member.
				translator.PushSLGEffectRangeType(L, (SLGEffectRangeType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Exact comparisons tried in order: "LIMIT_RECT" matches its own entry, not
                // "RECT", because equality is whole-string. Lower case or a numeric string like
                // "2" fails.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.NONE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SINGLE"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.SINGLE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CIRCLE"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.CIRCLE);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RECT"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.RECT);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LIMIT_RECT"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.LIMIT_RECT);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SECTOR"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.SECTOR);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LIMIT_SECTOR"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.LIMIT_SECTOR);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ALL"))
                {
                    translator.PushSLGEffectRangeType(L, SLGEffectRangeType.ALL);
				}
                else
                {
                    // No member name matched; Lua gets an error and no value.
                    return LuaAPI.luaL_error(L, "invalid string for SLGEffectRangeType!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables, functions, userdata or a missing argument;
                // the LuaTypes name goes into the message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGEffectRangeType! Expect number or string, got + " + lua_type);
            }
			// One pushed value is returned as the call's only result.
			return 1;
		}
	}
}
