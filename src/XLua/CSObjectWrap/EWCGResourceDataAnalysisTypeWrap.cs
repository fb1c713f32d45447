/*
 * Exposes the five EWCGResourceDataAnalysisType members to Lua as class-table entries, with a
 * __CastFrom converter alongside. Registration puts each constant under its C# name in the class
 * table. __CastFrom takes a single Lua argument: an integer is cast directly, and a string is
 * matched against the five names. Anything else ends in a Lua error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGResourceDataAnalysisTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGResourceDataAnalysisType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGResourceDataAnalysisType), L, translator, null, null, null, null, null);

			// 6 equals the five constants (TOTALNUM through ACTOR_ABOUT) plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGResourceDataAnalysisType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "TOTALNUM", EWCGResourceDataAnalysisType.TOTALNUM);
			Utils.RegisterObject(L, translator, -4, "CUR_NUM", EWCGResourceDataAnalysisType.CUR_NUM);
			Utils.RegisterObject(L, translator, -4, "CREEPSNUM", EWCGResourceDataAnalysisType.CREEPSNUM);
			Utils.RegisterObject(L, translator, -4, "UTILIZATION", EWCGResourceDataAnalysisType.UTILIZATION);
			Utils.RegisterObject(L, translator, -4, "ACTOR_ABOUT", EWCGResourceDataAnalysisType.ACTOR_ABOUT);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGResourceDataAnalysisType), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// An integer such as 2 is cast as-is to the enum, whether or not a named member has
			// that value.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGResourceDataAnalysisType(L, (EWCGResourceDataAnalysisType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Strings are tested against each name in turn. "TOTALNUM" and "CUR_NUM" only
				// match on exact spelling and case.
				if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALNUM"))
				{
					translator.PushEWCGResourceDataAnalysisType(L, EWCGResourceDataAnalysisType.TOTALNUM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUR_NUM"))
				{
					translator.PushEWCGResourceDataAnalysisType(L, EWCGResourceDataAnalysisType.CUR_NUM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CREEPSNUM"))
				{
					translator.PushEWCGResourceDataAnalysisType(L, EWCGResourceDataAnalysisType.CREEPSNUM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UTILIZATION"))
				{
					translator.PushEWCGResourceDataAnalysisType(L, EWCGResourceDataAnalysisType.UTILIZATION);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ACTOR_ABOUT"))
				{
					translator.PushEWCGResourceDataAnalysisType(L, EWCGResourceDataAnalysisType.ACTOR_ABOUT);
				}
				else
				{
					// Raised for any string outside the five names; no value is pushed.
					return LuaAPI.luaL_error(L, "invalid string for EWCGResourceDataAnalysisType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGResourceDataAnalysisType! Expect number or string, got + " + lua_type);
			}
			// One value was pushed by the branch that ran, so one result is reported.
			return 1;
		}
	}
}
