/*
 * Binds the EWCGUnitType enum into Lua with xLua. __Register places seven named constants and a
 * __CastFrom function in the enum's class table for one Lua state. It adds no instance members and
 * no constructor. From Lua, __CastFrom converts a number or a member name into an enum value,
 * which it pushes through that state's ObjectTranslator.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGUnitTypeWrap
    {
		/// <summary>
		/// This holds the __CastFrom delegate after the first registration so later calls reuse it.
		/// It also keeps the delegate referenced while Lua may call it.
		/// </summary>
		private static lua_CSFunction castFromFunction;
		public EWCGUnitTypeWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGUnitType), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGUnitType), L, objectTranslator, null, null, null, null, null);
			// The count of 8 equals the seven constants plus __CastFrom. With a null creator, Lua
			// cannot construct this enum.
			Utils.BeginClassRegister(typeof(EWCGUnitType), L, null, 8, 0, 0);
			// Constants are written into the class table at stack slot -4, which
			// BeginClassRegister prepared.
			Utils.RegisterObject(L, objectTranslator, -4, "NONE", EWCGUnitType.NONE);
			Utils.RegisterObject(L, objectTranslator, -4, "ACTOR", EWCGUnitType.ACTOR);
			Utils.RegisterObject(L, objectTranslator, -4, "BUILDING", EWCGUnitType.BUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "MAIN_CITY", EWCGUnitType.MAIN_CITY);
			Utils.RegisterObject(L, objectTranslator, -4, "MINE", EWCGUnitType.MINE);
			Utils.RegisterObject(L, objectTranslator, -4, "BROKEN_MINE", EWCGUnitType.BROKEN_MINE);
			Utils.RegisterObject(L, objectTranslator, -4, "RACE_UNIT", EWCGUnitType.RACE_UNIT);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGUnitTypeWrap.castFromFunction == null)
			{
				EWCGUnitTypeWrap.castFromFunction = new lua_CSFunction(EWCGUnitTypeWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, EWCGUnitTypeWrap.castFromFunction);
			Utils.EndClassRegister(typeof(EWCGUnitType), L, objectTranslator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast directly to EWCGUnitType. For example, 20 gives a value of 20
				// even if no member has that value.
				objectTranslator.PushEWCGUnitType(L, (EWCGUnitType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// Anything other than a number or a string, including a missing argument, causes a
				// Lua error that names the received type.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGUnitType! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			{
				// Only strings reach this point, and they are compared with each name in order. A
				// numeric string like "4" matches none of them and fails at the end.
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.NONE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTOR"))
			{
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.ACTOR);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUILDING"))
			{
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.BUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAIN_CITY"))
			{
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.MAIN_CITY);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINE"))
			{
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.MINE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BROKEN_MINE"))
			{
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.BROKEN_MINE);
			}
			else
			{
				// RACE_UNIT is the final candidate. An unmatched string raises a Lua error here.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "RACE_UNIT"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGUnitType!");
				}
				objectTranslator.PushEWCGUnitType(L, EWCGUnitType.RACE_UNIT);
			}
			return 1;
		}
    }
}
