/*
 * Lets Lua scripts read the SLGGame.GoalsStatus constants by name and convert numbers or names
 * into GoalsStatus values. __Register builds the class table, and _CastFrom backs its __CastFrom
 * entry.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameGoalsStatusWrap 
    {
        /// <summary>
        /// Lazily built delegate shared by every Lua state this wrapper registers into; the static
        /// reference keeps it alive while native code holds it.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.GoalsStatus), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.GoalsStatus), L, translator, null, null,
			    null, null, null);

		    // The 4 is three constants plus the __CastFrom function.
		    Utils.BeginClassRegister(typeof(SLGGame.GoalsStatus), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Close", SLGGame.GoalsStatus.Close);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Open", SLGGame.GoalsStatus.Open);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Received", SLGGame.GoalsStatus.Received);
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.GoalsStatus), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Out-of-range integers are not rejected: 9 becomes a GoalsStatus with underlying
				// value 9.
				translator.PushSLGGameGoalsStatus(L, (SLGGame.GoalsStatus)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // An unmatched string, including an empty one, reaches the luaL_error branch
                // below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Close"))
                {
                    translator.PushSLGGameGoalsStatus(L, SLGGame.GoalsStatus.Close);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Open"))
                {
                    translator.PushSLGGameGoalsStatus(L, SLGGame.GoalsStatus.Open);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Received"))
                {
                    translator.PushSLGGameGoalsStatus(L, SLGGame.GoalsStatus.Received);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.GoalsStatus!");
                }
            }
			else
			{
				// Reached for nil, booleans, tables, functions and every other type that is
				// neither a number nor a string.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.GoalsStatus! Expect number or string, got + " + lua_type);
			}
			
            // Exactly one value is left for Lua on success.
            return 1;
        }
    }
}
