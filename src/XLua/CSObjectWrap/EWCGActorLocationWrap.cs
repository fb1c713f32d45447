/*
 * Publishes the three EWCGActorLocation members to Lua as class-table entries and adds a
 * __CastFrom function. __CastFrom turns either an integer or an exact member name into the enum
 * value.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGActorLocationWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGActorLocation), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorLocation), L, translator, null, null, null, null, null);

			// 4 counts NONE, DEVELOP, HERO and the __CastFrom entry.
			Utils.BeginClassRegister(typeof(EWCGActorLocation), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGActorLocation.NONE);
			Utils.RegisterObject(L, translator, -4, "DEVELOP", EWCGActorLocation.DEVELOP);
			Utils.RegisterObject(L, translator, -4, "HERO", EWCGActorLocation.HERO);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGActorLocation), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// The integer is cast without checking it against the three names, so an integer
			// outside them is returned as an unnamed value.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGActorLocation(L, (EWCGActorLocation)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Exact, case-sensitive comparison: "none" or "Hero" fall through to the error
				// branch.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGActorLocation(L, EWCGActorLocation.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DEVELOP"))
				{
					translator.PushEWCGActorLocation(L, EWCGActorLocation.DEVELOP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
				{
					translator.PushEWCGActorLocation(L, EWCGActorLocation.HERO);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for EWCGActorLocation!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGActorLocation! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
