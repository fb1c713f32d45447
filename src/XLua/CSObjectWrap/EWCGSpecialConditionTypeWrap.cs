/*
 * Lets Lua code use the EWCGSpecialConditionType enum via xLua. __Register writes six named
 * constants and a __CastFrom function into the enum's class table for one Lua state. It registers
 * no instance members and no constructor. At run time, __CastFrom maps an integer or one of the
 * six names to an enum value, which the state's ObjectTranslator pushes onto the Lua stack.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGSpecialConditionTypeWrap
    {
		/// <summary>
		/// Caches the __CastFrom delegate so it is allocated once, and keeps it referenced while
		/// native Lua code may invoke it.
		/// </summary>
		private static lua_CSFunction castFromFunction;

		public EWCGSpecialConditionTypeWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGSpecialConditionType), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGSpecialConditionType), L, objectTranslator, null, null, null, null, null);
			// The count of 7 is the six constants plus __CastFrom. The null creator gives Lua no
			// constructor.
			Utils.BeginClassRegister(typeof(EWCGSpecialConditionType), L, null, 7, 0, 0);
			// Each constant goes into the class table at stack slot -4, opened by
			// BeginClassRegister, under the member's own name.
			Utils.RegisterObject(L, objectTranslator, -4, "NONE", EWCGSpecialConditionType.NONE);
			Utils.RegisterObject(L, objectTranslator, -4, "GOD", EWCGSpecialConditionType.GOD);
			Utils.RegisterObject(L, objectTranslator, -4, "BKB", EWCGSpecialConditionType.BKB);
			Utils.RegisterObject(L, objectTranslator, -4, "PHYS_IMM", EWCGSpecialConditionType.PHYS_IMM);
			Utils.RegisterObject(L, objectTranslator, -4, "CONTROL", EWCGSpecialConditionType.CONTROL);
			Utils.RegisterObject(L, objectTranslator, -4, "CAN_RECY", EWCGSpecialConditionType.CAN_RECY);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGSpecialConditionTypeWrap.castFromFunction == null)
			{
				EWCGSpecialConditionTypeWrap.castFromFunction = new lua_CSFunction(EWCGSpecialConditionTypeWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, EWCGSpecialConditionTypeWrap.castFromFunction);
			Utils.EndClassRegister(typeof(EWCGSpecialConditionType), L, objectTranslator);
		}

		/// <summary>
		/// This is the callback behind __CastFrom. It reads argument 1 and returns 1 when it has
		/// pushed a result.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast without validation. For example, 12 becomes an
				// EWCGSpecialConditionType holding 12 even if no member has that value.
				objectTranslator.PushEWCGSpecialConditionType(L, (EWCGSpecialConditionType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// Any argument that is neither a number nor a string, including none at all,
				// causes a Lua error naming the type that was passed.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGSpecialConditionType! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			{
				// Strings are checked against the six names in order. A numeric string such as "1"
				// is still a string here, so it matches none of them and ends in the error below.
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.NONE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GOD"))
			{
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.GOD);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BKB"))
			{
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.BKB);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PHYS_IMM"))
			{
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.PHYS_IMM);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CONTROL"))
			{
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.CONTROL);
			}
			else
			{
				// CAN_RECY is tried last, and an unmatched string fails here.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "CAN_RECY"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGSpecialConditionType!");
				}
				objectTranslator.PushEWCGSpecialConditionType(L, EWCGSpecialConditionType.CAN_RECY);
			}
			return 1;
		}
    }
}
