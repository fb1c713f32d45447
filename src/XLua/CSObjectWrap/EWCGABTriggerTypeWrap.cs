/*
 * Binds EWCGABTriggerType for Lua. __Register publishes NONE, SET_AB_V, CHG_AB_VALUE, START_TIMER
 * and PRINT as class fields, together with a __CastFrom converter. __CastFrom maps an integer or
 * an exact name to the enum and pushes it, and raises a Lua error for anything else.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGABTriggerTypeWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGABTriggerType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGABTriggerType), L, translator, null, null, null, null, null);

			// 6 class fields: five values plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGABTriggerType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGABTriggerType.NONE);
			Utils.RegisterObject(L, translator, -4, "SET_AB_V", EWCGABTriggerType.SET_AB_V);
			Utils.RegisterObject(L, translator, -4, "CHG_AB_VALUE", EWCGABTriggerType.CHG_AB_VALUE);
			Utils.RegisterObject(L, translator, -4, "START_TIMER", EWCGABTriggerType.START_TIMER);
			Utils.RegisterObject(L, translator, -4, "PRINT", EWCGABTriggerType.PRINT);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGABTriggerType), L, translator);
		}

		/// <summary>
		/// Needed so that native Lua can invoke this static callback in ahead-of-time builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				// Integers map by the enum's numbering: -1 gives NONE, 0 gives SET_AB_V and 3
				// gives PRINT. 4 is still pushed, as a value with no name.
				translator.PushEWCGABTriggerType(L, (EWCGABTriggerType)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE")) {
					translator.PushEWCGABTriggerType(L, EWCGABTriggerType.NONE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "SET_AB_V")) {
					translator.PushEWCGABTriggerType(L, EWCGABTriggerType.SET_AB_V);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CHG_AB_VALUE")) {
					translator.PushEWCGABTriggerType(L, EWCGABTriggerType.CHG_AB_VALUE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "START_TIMER")) {
					translator.PushEWCGABTriggerType(L, EWCGABTriggerType.START_TIMER);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "PRINT")) {
					translator.PushEWCGABTriggerType(L, EWCGABTriggerType.PRINT);
				} else {
					// Matching is exact and case-sensitive, so "print" ends up here with an error.
					return LuaAPI.luaL_error(L, "invalid string for EWCGABTriggerType!");
				}
			} else {
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGABTriggerType! Expect number or string, got + " + luaType);
			}
			return 1;
		}
	}
}
