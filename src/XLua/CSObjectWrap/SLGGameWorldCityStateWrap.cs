/*
 * Exposes the WorldCityState enum to Lua. Normal, Battle, Safe, Close and Truce become static
 * fields of a class table, and __CastFrom turns a Lua number or member-name string into the enum.
 * Both functions look up the ObjectTranslator for the Lua state they run on, and __CastFrom leaves
 * its single result on the Lua stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameWorldCityStateWrap
    {
		/// <summary>
		/// Holds one delegate for __CastFrom, built on first use, so it is shared across
		/// registrations and kept alive for native callers.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfg;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.WorldCityState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.WorldCityState), L, translator, null, null, null, null, null);

			// 6 is the five states plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.WorldCityState), L, null, 6, 0, 0);
			// Writes into the class table at stack index -4, which BeginClassRegister left there.
			Utils.RegisterObject(L, translator, -4, "Normal", SLGGame.WorldCityState.Normal);
			Utils.RegisterObject(L, translator, -4, "Battle", SLGGame.WorldCityState.Battle);
			Utils.RegisterObject(L, translator, -4, "Safe", SLGGame.WorldCityState.Safe);
			Utils.RegisterObject(L, translator, -4, "Close", SLGGame.WorldCityState.Close);
			Utils.RegisterObject(L, translator, -4, "Truce", SLGGame.WorldCityState.Truce);

            if (null == cfg)
            {
                cfg = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			// Registered after the values and before EndClassRegister closes the class table.
			Utils.RegisterFunc(L, -4, "__CastFrom", cfg);
			Utils.EndClassRegister(typeof(SLGGame.WorldCityState), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted and cast. For example, 4 and 40 both come back as
				// WorldCityState values.
				translator.PushSLGGameWorldCityState(L, (SLGGame.WorldCityState)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // A string is matched against the five names in the order they are listed, and the
                // first equal one is pushed.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Normal")) 
                {
				    translator.PushSLGGameWorldCityState(L, SLGGame.WorldCityState.Normal);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Battle")) 
                {
				    translator.PushSLGGameWorldCityState(L, SLGGame.WorldCityState.Battle);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Safe")) 
                {
				    translator.PushSLGGameWorldCityState(L, SLGGame.WorldCityState.Safe);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Close")) 
                {
				    translator.PushSLGGameWorldCityState(L, SLGGame.WorldCityState.Close);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Truce")) 
                {
				    translator.PushSLGGameWorldCityState(L, SLGGame.WorldCityState.Truce);
				}
                else 
                {
                    // A string naming no state, such as "War", raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.WorldCityState!");
                }
			}
			else
            {
                // Every other Lua type raises an error that includes the type it received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.WorldCityState! Expect number or string, got + " + lua_type);
            }
            
            // Returns the count of results, one.
            return 1;
        }
    }
}
