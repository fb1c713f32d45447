/*
 * Exposes the four EWCGMapRemark members to Lua through a class table, plus a __CastFrom function.
 * __CastFrom converts a number or an exact member name into the enum value and pushes it as one
 * result.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGMapRemarkWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGMapRemark), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGMapRemark), L, translator, null, null, null, null, null);

			// 5 equals the four constants plus __CastFrom. The trailing zeros mean no static
			// properties are exposed.
			Utils.BeginClassRegister(typeof(EWCGMapRemark), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGMapRemark.NONE);
			Utils.RegisterObject(L, translator, -4, "SCALE", EWCGMapRemark.SCALE);
			Utils.RegisterObject(L, translator, -4, "ATTACK", EWCGMapRemark.ATTACK);
			Utils.RegisterObject(L, translator, -4, "DEFENSE", EWCGMapRemark.DEFENSE);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGMapRemark), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// Converts the integer directly, so a value outside the four members passes through
			// unchanged.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGMapRemark(L, (EWCGMapRemark)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGMapRemark(L, EWCGMapRemark.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SCALE"))
				{
					translator.PushEWCGMapRemark(L, EWCGMapRemark.SCALE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ATTACK"))
				{
					translator.PushEWCGMapRemark(L, EWCGMapRemark.ATTACK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DEFENSE"))
				{
					translator.PushEWCGMapRemark(L, EWCGMapRemark.DEFENSE);
				}
				else
				{
					// Ends the call with a Lua error naming the enum; no value is pushed on this
					// path.
					return LuaAPI.luaL_error(L, "invalid string for EWCGMapRemark!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGMapRemark! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
