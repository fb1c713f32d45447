/*
 * Gives Lua scripts the four EWCGOperationType members as class-table entries, plus __CastFrom.
 * __CastFrom maps an integer or a member name to the enum value. The two registration phases run
 * in a fixed order: the instance side is opened and closed first, then the class table is filled
 * and closed.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGOperationTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGOperationType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGOperationType), L, translator, null, null, null, null, null);

			// 5 counts NONE, BUILDING, HEROBUILDING, NORMAL and __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGOperationType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGOperationType.NONE);
			Utils.RegisterObject(L, translator, -4, "BUILDING", EWCGOperationType.BUILDING);
			Utils.RegisterObject(L, translator, -4, "HEROBUILDING", EWCGOperationType.HEROBUILDING);
			Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGOperationType.NORMAL);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGOperationType), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGOperationType(L, (EWCGOperationType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Each comparison is an exact whole-string match. So "BUILDING" cannot be confused
				// with "HEROBUILDING" even though one contains the other.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGOperationType(L, EWCGOperationType.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING"))
				{
					translator.PushEWCGOperationType(L, EWCGOperationType.BUILDING);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HEROBUILDING"))
				{
					translator.PushEWCGOperationType(L, EWCGOperationType.HEROBUILDING);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
				{
					translator.PushEWCGOperationType(L, EWCGOperationType.NORMAL);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for EWCGOperationType!");
				}
			}
			else
			{
				// Covers nil, booleans, tables and any other non-number, non-string argument.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGOperationType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
