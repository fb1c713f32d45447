/*
 * Makes the RadarSearchType enum reachable from Lua as a class table with Monster, Resource and
 * Player fields and a __CastFrom converter. Registration boxes each value through the translator
 * found for the Lua state. __CastFrom maps a number or a member-name string in argument 1 to the
 * enum and pushes the result.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRadarSearchTypeWrap
    {
		/// <summary>
		/// Cached across calls to __Register, so one delegate serves every Lua state and is not
		/// collected while native code holds it.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfa;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RadarSearchType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RadarSearchType), L, translator, null, null, null, null, null);

			// The field count 4 is the three enum values plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.RadarSearchType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Monster", SLGGame.RadarSearchType.Monster);
			Utils.RegisterObject(L, translator, -4, "Resource", SLGGame.RadarSearchType.Resource);
			Utils.RegisterObject(L, translator, -4, "Player", SLGGame.RadarSearchType.Player);

            if (null == cfa)
            {
                cfa = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			Utils.RegisterFunc(L, -4, "__CastFrom", cfa);
			Utils.EndClassRegister(typeof(SLGGame.RadarSearchType), L, translator);
        }

		/// <summary>
		/// Lets native Lua call this static method under ahead-of-time builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Lua 2 becomes (RadarSearchType)2 directly, and no range check is made.
				translator.PushSLGGameRadarSearchType(L, (SLGGame.RadarSearchType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Monster")) 
                {
				    translator.PushSLGGameRadarSearchType(L, SLGGame.RadarSearchType.Monster);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Resource")) 
                {
				    translator.PushSLGGameRadarSearchType(L, SLGGame.RadarSearchType.Resource);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Player")) 
                {
				    translator.PushSLGGameRadarSearchType(L, SLGGame.RadarSearchType.Player);
				}
                else 
                {
                    // Any string that matches none of the three names, such as "Boss", ends here
                    // with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RadarSearchType!");
                }
			}
			else
            {
                // Tables, booleans, nil, userdata, and a call with no argument at all fall through
                // to this error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RadarSearchType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
