/*
 * Exposes the EWCGTeamTriggerType enum to Lua with xLua. Lua gets three constants, NONE, SUMMON
 * and EFFECT_ID, plus a __CastFrom function that converts an integer or one of those names into
 * the enum. No instance members or constructor are registered.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGTeamTriggerTypeWrap
    {
		/// <summary>
		/// The __CastFrom delegate is made once, reused on every later registration, and kept
		/// referenced here for native callers.
		/// </summary>
		private static lua_CSFunction castFromFunction;
		public EWCGTeamTriggerTypeWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamTriggerType), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTeamTriggerType), L, objectTranslator, null, null, null, null, null);
			// The count of 4 is the three constants plus __CastFrom. A null creator leaves Lua
			// unable to construct the type.
			Utils.BeginClassRegister(typeof(EWCGTeamTriggerType), L, null, 4, 0, 0);
			// Slot -4 is the class table that BeginClassRegister put on the stack.
			Utils.RegisterObject(L, objectTranslator, -4, "NONE", EWCGTeamTriggerType.NONE);
			Utils.RegisterObject(L, objectTranslator, -4, "SUMMON", EWCGTeamTriggerType.SUMMON);
			Utils.RegisterObject(L, objectTranslator, -4, "EFFECT_ID", EWCGTeamTriggerType.EFFECT_ID);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGTeamTriggerTypeWrap.castFromFunction == null)
			{
				EWCGTeamTriggerTypeWrap.castFromFunction = new lua_CSFunction(EWCGTeamTriggerTypeWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, EWCGTeamTriggerTypeWrap.castFromFunction);
			Utils.EndClassRegister(typeof(EWCGTeamTriggerType), L, objectTranslator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast without checking names. For example, 5 yields an
				// EWCGTeamTriggerType holding 5 even if no member has that value.
				objectTranslator.PushEWCGTeamTriggerType(L, (EWCGTeamTriggerType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// A Lua error is raised for any argument that is neither a number nor a string,
				// including a missing one.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGTeamTriggerType! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			{
				objectTranslator.PushEWCGTeamTriggerType(L, EWCGTeamTriggerType.NONE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SUMMON"))
			{
				objectTranslator.PushEWCGTeamTriggerType(L, EWCGTeamTriggerType.SUMMON);
			}
			else
			{
				// Only EFFECT_ID is left to try. Any other string, including a numeric string like
				// "2", gets a Lua error.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "EFFECT_ID"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGTeamTriggerType!");
				}
				objectTranslator.PushEWCGTeamTriggerType(L, EWCGTeamTriggerType.EFFECT_ID);
			}
			return 1;
		}
    }
}
