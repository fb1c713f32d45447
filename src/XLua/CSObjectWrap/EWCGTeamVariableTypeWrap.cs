/*
 * Binds EWCGTeamVariableType for Lua scripts. __Register makes an instance metatable with no
 * members and a class table holding all eleven values and the __CastFrom converter. __CastFrom
 * takes its first Lua argument, accepts an integer or the exact member name, and pushes the enum
 * through the state's ObjectTranslator. Any other input raises a Lua error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGTeamVariableTypeWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamVariableType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTeamVariableType), L, translator, null, null, null, null, null);

			// 12 class fields: eleven values plus __CastFrom. A new enum member needs a
			// RegisterObject line, a string branch below, and this count raised.
			Utils.BeginClassRegister(typeof(EWCGTeamVariableType), L, null, 12, 0, 0);
			// Each value is stored on the class table at stack index -4, left there by
			// BeginClassRegister, so these calls must stay before EndClassRegister.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGTeamVariableType.NONE);
			Utils.RegisterObject(L, translator, -4, "NUM", EWCGTeamVariableType.NUM);
			Utils.RegisterObject(L, translator, -4, "TEAM_PRO", EWCGTeamVariableType.TEAM_PRO);
			Utils.RegisterObject(L, translator, -4, "TEAM_VALUE", EWCGTeamVariableType.TEAM_VALUE);
			Utils.RegisterObject(L, translator, -4, "RND", EWCGTeamVariableType.RND);
			Utils.RegisterObject(L, translator, -4, "AB_VALUE", EWCGTeamVariableType.AB_VALUE);
			Utils.RegisterObject(L, translator, -4, "SPE_GROUP_PRO", EWCGTeamVariableType.SPE_GROUP_PRO);
			Utils.RegisterObject(L, translator, -4, "SPE_GROUP_VALUE", EWCGTeamVariableType.SPE_GROUP_VALUE);
			Utils.RegisterObject(L, translator, -4, "SPE_GROUP_RES", EWCGTeamVariableType.SPE_GROUP_RES);
			Utils.RegisterObject(L, translator, -4, "CAMP_PRO", EWCGTeamVariableType.CAMP_PRO);
			Utils.RegisterObject(L, translator, -4, "CAMP_RES", EWCGTeamVariableType.CAMP_RES);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGTeamVariableType), L, translator);
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				// Integers follow the enum numbering, with NONE at -1: 4 gives AB_VALUE and 9
				// gives CAMP_RES. 10 is still pushed, as a value with no name.
				translator.PushEWCGTeamVariableType(L, (EWCGTeamVariableType)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				// Matching uses exact, case-sensitive equality, so "SPE_GROUP_PRO" and
				// "SPE_GROUP_VALUE" cannot be confused despite their shared prefix.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.NONE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "NUM")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.NUM);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAM_PRO")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.TEAM_PRO);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAM_VALUE")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.TEAM_VALUE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "RND")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.RND);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AB_VALUE")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.AB_VALUE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "SPE_GROUP_PRO")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.SPE_GROUP_PRO);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "SPE_GROUP_VALUE")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.SPE_GROUP_VALUE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "SPE_GROUP_RES")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.SPE_GROUP_RES);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CAMP_PRO")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.CAMP_PRO);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CAMP_RES")) {
					translator.PushEWCGTeamVariableType(L, EWCGTeamVariableType.CAMP_RES);
				} else {
					return LuaAPI.luaL_error(L, "invalid string for EWCGTeamVariableType!");
				}
			} else {
				// Other Lua types, such as nil, booleans or tables, raise an error that includes
				// the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamVariableType! Expect number or string, got + " + luaType);
			}
			// The single pushed enum is the one return value.
			return 1;
		}
	}
}
