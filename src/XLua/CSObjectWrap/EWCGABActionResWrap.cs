/*
 * Exposes EWCGABActionRes to Lua through xLua. __Register fills a class table with the four values
 * as named fields plus a __CastFrom function. __CastFrom turns a Lua number or an exact name
 * string into the enum and pushes it back. Registration runs Begin, then Register, then End, for
 * both the instance side and the class side, because each Register call writes into the table that
 * the Begin call left on the stack.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGABActionResWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGABActionRes), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGABActionRes), L, translator, null, null, null, null, null);

			// The field count of 5 is the four values plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGABActionRes), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "FAIL", EWCGABActionRes.FAIL);
			Utils.RegisterObject(L, translator, -4, "DEAL_SUC", EWCGABActionRes.DEAL_SUC);
			Utils.RegisterObject(L, translator, -4, "DONE_SUC", EWCGABActionRes.DONE_SUC);
			Utils.RegisterObject(L, translator, -4, "INVALID", EWCGABActionRes.INVALID);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGABActionRes), L, translator);
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				translator.PushEWCGABActionRes(L, (EWCGABActionRes)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				if (LuaAPI.xlua_is_eq_str(L, 1, "FAIL")) {
					translator.PushEWCGABActionRes(L, EWCGABActionRes.FAIL);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEAL_SUC")) {
					translator.PushEWCGABActionRes(L, EWCGABActionRes.DEAL_SUC);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DONE_SUC")) {
					translator.PushEWCGABActionRes(L, EWCGABActionRes.DONE_SUC);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "INVALID")) {
					translator.PushEWCGABActionRes(L, EWCGABActionRes.INVALID);
				} else {
					return LuaAPI.luaL_error(L, "invalid string for EWCGABActionRes!");
				}
			} else {
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGABActionRes! Expect number or string, got + " + luaType);
			}
			// The one pushed value is returned to Lua.
			return 1;
		}
	}
}
