/*
 * Registers the EWCGQuality enum with xLua. Lua sees its five constants, WHITE through ORANGE,
 * plus a __CastFrom function that converts an integer or a member name into an enum value. No
 * instance members or constructor are registered.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGQualityWrap
    {
		/// <summary>
		/// This stores the __CastFrom delegate, created once and shared by all later __Register
		/// calls.
		/// </summary>
		private static lua_CSFunction castFromFunction;

		public EWCGQualityWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGQuality), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGQuality), L, objectTranslator, null, null, null, null, null);
			// The count of 6 covers the five constants plus __CastFrom. Passing a null creator
			// means Lua cannot construct the type.
			Utils.BeginClassRegister(typeof(EWCGQuality), L, null, 6, 0, 0);
			// Slot -4 holds the class table from BeginClassRegister, and this is where the
			// constants land.
			Utils.RegisterObject(L, objectTranslator, -4, "WHITE", EWCGQuality.WHITE);
			Utils.RegisterObject(L, objectTranslator, -4, "GREEN", EWCGQuality.GREEN);
			Utils.RegisterObject(L, objectTranslator, -4, "BLUE", EWCGQuality.BLUE);
			Utils.RegisterObject(L, objectTranslator, -4, "PURPLE", EWCGQuality.PURPLE);
			Utils.RegisterObject(L, objectTranslator, -4, "ORANGE", EWCGQuality.ORANGE);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGQualityWrap.castFromFunction == null)
			{
				EWCGQualityWrap.castFromFunction = new lua_CSFunction(EWCGQualityWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, EWCGQualityWrap.castFromFunction);
			Utils.EndClassRegister(typeof(EWCGQuality), L, objectTranslator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast to EWCGQuality unchecked. For example, 7 yields a value of 7
				// even if no member has it.
				objectTranslator.PushEWCGQuality(L, (EWCGQuality)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// Any argument that is neither a number nor a string, including a missing one,
				// produces a Lua error.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGQuality! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WHITE"))
			{
				objectTranslator.PushEWCGQuality(L, EWCGQuality.WHITE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GREEN"))
			{
				objectTranslator.PushEWCGQuality(L, EWCGQuality.GREEN);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BLUE"))
			{
				objectTranslator.PushEWCGQuality(L, EWCGQuality.BLUE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PURPLE"))
			{
				objectTranslator.PushEWCGQuality(L, EWCGQuality.PURPLE);
			}
			else
			{
				// ORANGE is the last name checked. This enum has no RED member, unlike
				// ItemQuality, so the string "RED" is rejected here.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "ORANGE"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGQuality!");
				}
				objectTranslator.PushEWCGQuality(L, EWCGQuality.ORANGE);
			}
			return 1;
		}
    }
}
