/*
 * Makes the ItemQuality enum available to Lua through xLua. Its six constants, WHITE through RED,
 * and a __CastFrom function are written into the enum's class table. No instance members or
 * constructor are registered. __CastFrom turns an integer or a member name into an ItemQuality
 * value, which the ObjectTranslator pushes.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class ItemQualityWrap
    {
		/// <summary>
		/// Holds the __CastFrom delegate once it is created, so repeat registrations reuse it and
		/// it stays referenced for native calls.
		/// </summary>
		private static lua_CSFunction castFromFunction;

		public ItemQualityWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ItemQuality), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ItemQuality), L, objectTranslator, null, null, null, null, null);
			// The count of 7 is the six constants plus __CastFrom. The null creator gives no
			// constructor in Lua.
			Utils.BeginClassRegister(typeof(ItemQuality), L, null, 7, 0, 0);
			// Slot -4 refers to the class table that BeginClassRegister left on the stack.
			Utils.RegisterObject(L, objectTranslator, -4, "WHITE", ItemQuality.WHITE);
			Utils.RegisterObject(L, objectTranslator, -4, "GREEN", ItemQuality.GREEN);
			Utils.RegisterObject(L, objectTranslator, -4, "BLUE", ItemQuality.BLUE);
			Utils.RegisterObject(L, objectTranslator, -4, "PURPLE", ItemQuality.PURPLE);
			Utils.RegisterObject(L, objectTranslator, -4, "ORANGE", ItemQuality.ORANGE);
			// RED is registered here but has no counterpart in EWCGQuality. A Lua script passing
			// "RED" to that enum's __CastFrom gets an error.
			Utils.RegisterObject(L, objectTranslator, -4, "RED", ItemQuality.RED);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (ItemQualityWrap.castFromFunction == null)
			{
				ItemQualityWrap.castFromFunction = new lua_CSFunction(ItemQualityWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, ItemQualityWrap.castFromFunction);
			Utils.EndClassRegister(typeof(ItemQuality), L, objectTranslator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast unchecked. For example, 9 yields an ItemQuality of 9 even if no
				// member has that value.
				objectTranslator.PushItemQuality(L, (ItemQuality)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// A Lua error is raised for any argument that is neither a number nor a string,
				// including a missing one.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for ItemQuality! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WHITE"))
			{
				objectTranslator.PushItemQuality(L, ItemQuality.WHITE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GREEN"))
			{
				objectTranslator.PushItemQuality(L, ItemQuality.GREEN);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BLUE"))
			{
				objectTranslator.PushItemQuality(L, ItemQuality.BLUE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PURPLE"))
			{
				objectTranslator.PushItemQuality(L, ItemQuality.PURPLE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ORANGE"))
			{
				objectTranslator.PushItemQuality(L, ItemQuality.ORANGE);
			}
			else
			{
				// RED is the last name compared, so any other string ends in a Lua error.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "RED"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for ItemQuality!");
				}
				objectTranslator.PushItemQuality(L, ItemQuality.RED);
			}
			return 1;
		}
    }
}
