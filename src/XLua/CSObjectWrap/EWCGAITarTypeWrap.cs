/*
 * Exposes the EWCGAITarType enum to Lua scripts through XLua. __Register fills a Lua class table
 * with the fourteen named values as constants plus a __CastFrom function. __CastFrom turns a Lua
 * number, or a string spelling a member name exactly, into the enum value and pushes it back. It
 * raises a Lua error for anything else.
 */
using UnityEngine;
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class EWCGAITarTypeWrap
	{
		/// <summary>
		/// Holds the delegate handed to Lua for __CastFrom. The static field lets every
		/// registration reuse one instance and keeps it referenced while native code can still call
		/// it.
		/// </summary>
		private static lua_CSFunction castFromFunction;

        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGAITarType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGAITarType), L, translator, null, null, null, null, null);

		    // The null creator gives Lua no constructor. The count 15 is the 14 constants plus
		    // __CastFrom, so a new enum member needs this number raised, a RegisterObject line and
		    // a string branch in __CastFrom.
		    Utils.BeginClassRegister(typeof(EWCGAITarType), L, null, 15, 0, 0);
			
			
			// Index -4 reaches the class table that BeginClassRegister left on the Lua stack, so
			// these calls must stay between BeginClassRegister and EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGAITarType.NONE);
			Utils.RegisterObject(L, translator, -4, "NEAR_TAR", EWCGAITarType.NEAR_TAR);
			Utils.RegisterObject(L, translator, -4, "NEAR_TAR_S_COND", EWCGAITarType.NEAR_TAR_S_COND);
			Utils.RegisterObject(L, translator, -4, "NEAR_TAR_D_COND", EWCGAITarType.NEAR_TAR_D_COND);
			Utils.RegisterObject(L, translator, -4, "SPECIAL", EWCGAITarType.SPECIAL);
			Utils.RegisterObject(L, translator, -4, "NEAR_ALL", EWCGAITarType.NEAR_ALL);
			Utils.RegisterObject(L, translator, -4, "NEAR_ALL_S_COND", EWCGAITarType.NEAR_ALL_S_COND);
			Utils.RegisterObject(L, translator, -4, "NEAR_ALL_D_COND", EWCGAITarType.NEAR_ALL_D_COND);
			Utils.RegisterObject(L, translator, -4, "SORT_TAR", EWCGAITarType.SORT_TAR);
			Utils.RegisterObject(L, translator, -4, "SORT_TAR_S_COND", EWCGAITarType.SORT_TAR_S_COND);
			Utils.RegisterObject(L, translator, -4, "SORT_TAR_D_COND", EWCGAITarType.SORT_TAR_D_COND);
			Utils.RegisterObject(L, translator, -4, "SORT_ALL", EWCGAITarType.SORT_ALL);
			Utils.RegisterObject(L, translator, -4, "SORT_ALL_S_COND", EWCGAITarType.SORT_ALL_S_COND);
			Utils.RegisterObject(L, translator, -4, "SORT_ALL_D_COND", EWCGAITarType.SORT_ALL_D_COND);
			
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction == null ? (castFromFunction = new lua_CSFunction(__CastFrom)) : castFromFunction);
			
			Utils.EndClassRegister(typeof(EWCGAITarType), L, translator);
        }
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Marks the method as a native callback target, which AOT builds such as IL2CPP need
		/// before Lua can call a static C# method.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]		
        private static int __CastFrom(IntPtr L)
		{
			var translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check is made, so a Lua 99 becomes an EWCGAITarType holding 99 even
				// though no named member has that value.
				translator.PushEWCGAITarType(L, (EWCGAITarType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Each name is compared by exact equality, so "SORT_ALL" never captures
				// "SORT_ALL_S_COND", and a lower-case "none" reaches the error.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_TAR"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_TAR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_TAR_S_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_TAR_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_TAR_D_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_TAR_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPECIAL"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SPECIAL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_ALL"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_ALL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_ALL_S_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_ALL_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NEAR_ALL_D_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.NEAR_ALL_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_TAR"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_TAR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_TAR_S_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_TAR_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_TAR_D_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_TAR_D_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_ALL"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_ALL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_ALL_S_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_ALL_S_COND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SORT_ALL_D_COND"))
				{
					translator.PushEWCGAITarType(L, EWCGAITarType.SORT_ALL_D_COND);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for EWCGAITarType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGAITarType! Expect number or string, got + " + lua_type);
			}
			
			// One result, the pushed enum value, is left on the Lua stack.
			return 1;
		}
	}
}
