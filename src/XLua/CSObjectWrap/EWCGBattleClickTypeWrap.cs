/*
 * Makes EWCGBattleClickType usable from Lua by storing its two members in a class table beside a
 * __CastFrom converter. The converter accepts a number or a member name.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGBattleClickTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGBattleClickType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGBattleClickType), L, translator, null, null, null, null, null);

			// 3 covers LIFT, PRESS and __CastFrom. Update it together with the entries below.
			Utils.BeginClassRegister(typeof(EWCGBattleClickType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "LIFT", EWCGBattleClickType.LIFT);
			Utils.RegisterObject(L, translator, -4, "PRESS", EWCGBattleClickType.PRESS);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGBattleClickType), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGBattleClickType(L, (EWCGBattleClickType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Only the two exact names are recognised. Any other string, including a
				// lower-case one, raises the error below.
				if (LuaAPI.xlua_is_eq_str(L, 1, "LIFT"))
				{
					translator.PushEWCGBattleClickType(L, EWCGBattleClickType.LIFT);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRESS"))
				{
					translator.PushEWCGBattleClickType(L, EWCGBattleClickType.PRESS);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for EWCGBattleClickType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGBattleClickType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
