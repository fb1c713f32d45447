/*
 * Makes EWCGABActionType usable from Lua through xLua. __Register gives instances an empty
 * metatable and builds a class table with 22 named values and a __CastFrom converter. __CastFrom
 * reads its first Lua argument, which may be an integer or the exact member name, and pushes the
 * matching enum. Both methods work on the ObjectTranslator that the pool holds for the state L,
 * and every push goes through it.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGABActionTypeWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are all zero, so enum values get no instance methods, getters or setters
			// on the Lua side.
			Utils.BeginObjectRegister(typeof(EWCGABActionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGABActionType), L, translator, null, null, null, null, null);

			// 23 is the class field count: 22 enum values plus __CastFrom. Adding an enum member
			// means adding a RegisterObject line and a string branch in __CastFrom, and keeping
			// this count in step.
			Utils.BeginClassRegister(typeof(EWCGABActionType), L, null, 23, 0, 0);
			// Index -4 is the class table, which sits below the three tables that
			// BeginClassRegister pushed after it. Every RegisterObject and RegisterFunc call must
			// come before EndClassRegister finishes the registration.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGABActionType.NONE);
			Utils.RegisterObject(L, translator, -4, "CREATE_BUILDING", EWCGABActionType.CREATE_BUILDING);
			Utils.RegisterObject(L, translator, -4, "CREATE_BUILDING_LVL", EWCGABActionType.CREATE_BUILDING_LVL);
			Utils.RegisterObject(L, translator, -4, "CHANGE_PRODUCE_ACTOR", EWCGABActionType.CHANGE_PRODUCE_ACTOR);
			Utils.RegisterObject(L, translator, -4, "CHANGE_PRODUCE_ACTOR_LVL", EWCGABActionType.CHANGE_PRODUCE_ACTOR_LVL);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_SOLDIER", EWCGABActionType.DEPLOY_SOLDIER);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_SOLDIER_FARTHEST", EWCGABActionType.DEPLOY_SOLDIER_FARTHEST);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_SOLDIER_ATTACKED", EWCGABActionType.DEPLOY_SOLDIER_ATTACKED);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_SOLDIER_POSES", EWCGABActionType.DEPLOY_SOLDIER_POSES);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_HERO", EWCGABActionType.DEPLOY_HERO);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_HERO_FARTHEST", EWCGABActionType.DEPLOY_HERO_FARTHEST);
			Utils.RegisterObject(L, translator, -4, "DEPLOY_HERO_POSES", EWCGABActionType.DEPLOY_HERO_POSES);
			Utils.RegisterObject(L, translator, -4, "EXEC_OPERATION", EWCGABActionType.EXEC_OPERATION);
			Utils.RegisterObject(L, translator, -4, "EXEC_OPERATION_RND", EWCGABActionType.EXEC_OPERATION_RND);
			Utils.RegisterObject(L, translator, -4, "EXEC_OPERATION_RND_CS", EWCGABActionType.EXEC_OPERATION_RND_CS);
			Utils.RegisterObject(L, translator, -4, "USE_HERO_SKILL", EWCGABActionType.USE_HERO_SKILL);
			Utils.RegisterObject(L, translator, -4, "USE_HERO_SKILL_AVAILABLE", EWCGABActionType.USE_HERO_SKILL_AVAILABLE);
			Utils.RegisterObject(L, translator, -4, "RELIVE_HERO", EWCGABActionType.RELIVE_HERO);
			Utils.RegisterObject(L, translator, -4, "USE_TEAM_SKILL", EWCGABActionType.USE_TEAM_SKILL);
			Utils.RegisterObject(L, translator, -4, "USE_TEAM_SKILL_EVENT_POS", EWCGABActionType.USE_TEAM_SKILL_EVENT_POS);
			Utils.RegisterObject(L, translator, -4, "CREATE_HOUSE", EWCGABActionType.CREATE_HOUSE);
			Utils.RegisterObject(L, translator, -4, "USE_TEAM_SKILL_COUNT_MAX", EWCGABActionType.USE_TEAM_SKILL_COUNT_MAX);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGABActionType), L, translator);
		}

		/// <summary>
		/// Lets native Lua code call this static method in ahead-of-time builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected; any extra arguments are ignored.
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				// A number is cast straight to the enum. C# accepts any integer in this cast, so a
				// value with no named member is still pushed rather than rejected.
				translator.PushEWCGABActionType(L, (EWCGABActionType)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				// Strings must equal a member name exactly, including case. So "EXEC_OPERATION"
				// picks EXEC_OPERATION and never EXEC_OPERATION_RND, even though one name is a
				// prefix of the other, and a lowercase "none" falls through to the error.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.NONE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_BUILDING")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.CREATE_BUILDING);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_BUILDING_LVL")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.CREATE_BUILDING_LVL);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CHANGE_PRODUCE_ACTOR")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.CHANGE_PRODUCE_ACTOR);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CHANGE_PRODUCE_ACTOR_LVL")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.CHANGE_PRODUCE_ACTOR_LVL);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_SOLDIER")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_SOLDIER);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_SOLDIER_FARTHEST")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_SOLDIER_FARTHEST);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_SOLDIER_ATTACKED")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_SOLDIER_ATTACKED);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_SOLDIER_POSES")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_SOLDIER_POSES);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_HERO")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_HERO);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_HERO_FARTHEST")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_HERO_FARTHEST);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DEPLOY_HERO_POSES")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.DEPLOY_HERO_POSES);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "EXEC_OPERATION")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.EXEC_OPERATION);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "EXEC_OPERATION_RND")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.EXEC_OPERATION_RND);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "EXEC_OPERATION_RND_CS")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.EXEC_OPERATION_RND_CS);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "USE_HERO_SKILL")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.USE_HERO_SKILL);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "USE_HERO_SKILL_AVAILABLE")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.USE_HERO_SKILL_AVAILABLE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "RELIVE_HERO")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.RELIVE_HERO);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "USE_TEAM_SKILL")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.USE_TEAM_SKILL);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "USE_TEAM_SKILL_EVENT_POS")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.USE_TEAM_SKILL_EVENT_POS);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_HOUSE")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.CREATE_HOUSE);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "USE_TEAM_SKILL_COUNT_MAX")) {
					translator.PushEWCGABActionType(L, EWCGABActionType.USE_TEAM_SKILL_COUNT_MAX);
				} else {
					// luaL_error raises a Lua error instead of returning normally; returning its
					// value only satisfies the C# signature.
					return LuaAPI.luaL_error(L, "invalid string for EWCGABActionType!");
				}
			} else {
				// Any Lua type other than number or string, such as nil, boolean or table, lands
				// here, and the message names the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGABActionType! Expect number or string, got + " + luaType);
			}
			// Exactly one value, the pushed enum, is left as the result.
			return 1;
		}
	}
}
