/*
 * Binds EWCGABVariableType to Lua. __Register sets up an instance metatable with no members and a
 * class table holding the six values plus __CastFrom. __CastFrom converts its first argument,
 * which may be a number or an exact member name, into the enum and pushes it back to Lua.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGABVariableTypeWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGABVariableType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGABVariableType), L, translator, null, null, null, null, null);

			// 7 fields: six enum values and __CastFrom. Keep this count matched to the
			// RegisterObject lines below.
			Utils.BeginClassRegister(typeof(EWCGABVariableType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGABVariableType.NONE);
			Utils.RegisterObject(L, translator, -4, "NUM", EWCGABVariableType.NUM);
			Utils.RegisterObject(L, translator, -4, "RND", EWCGABVariableType.RND);
			Utils.RegisterObject(L, translator, -4, "AB_VALUE", EWCGABVariableType.AB_VALUE);
			Utils.RegisterObject(L, translator, -4, "POS_CS_C", EWCGABVariableType.POS_CS_C);
			Utils.RegisterObject(L, translator, -4, "TS_COST", EWCGABVariableType.TS_COST);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGABVariableType), L, translator);
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				// The number is cast directly: 3 becomes POS_CS_C and -1 becomes NONE. 9 is pushed
				// too, as a value that no name matches.
				translator.PushEWCGABVariableType(L, (EWCGABVariableType)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				// The name tests run in declaration order, but only exact equality counts, so the
				// order does not change the result.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.NONE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "NUM")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.NUM);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "RND")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.RND);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AB_VALUE")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.AB_VALUE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_CS_C")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.POS_CS_C);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "TS_COST")) {
					translator.PushEWCGABVariableType(L, EWCGABVariableType.TS_COST);
				} else {
					return LuaAPI.luaL_error(L, "invalid string for EWCGABVariableType!");
				}
			} else {
				// nil, booleans, tables and any other type that is neither number nor string raise
				// an error naming the Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGABVariableType! Expect number or string, got + " + luaType);
			}
			return 1;
		}
	}
}
