/*
 * Registers the RadarShowRuleType enum with Lua: its All and MonsterNormal values become fields of
 * a class table, alongside a __CastFrom function. __CastFrom converts argument 1 from a number or
 * a member name into the enum and pushes it through the translator for that state.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRadarShowRuleTypeWrap
    {
		/// <summary>
		/// Kept static so the delegate is built once and stays alive while Lua holds a pointer to
		/// it.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfc;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null arrays mean this registration adds no instance methods, getters
			// or setters of its own for enum values.
			Utils.BeginObjectRegister(typeof(SLGGame.RadarShowRuleType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RadarShowRuleType), L, translator, null, null, null, null, null);

			// 3 is All and MonsterNormal plus __CastFrom. This count must follow the fields
			// registered below.
			Utils.BeginClassRegister(typeof(SLGGame.RadarShowRuleType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "All", SLGGame.RadarShowRuleType.All);
			Utils.RegisterObject(L, translator, -4, "MonsterNormal", SLGGame.RadarShowRuleType.MonsterNormal);

            if (null == cfc)
            {
                cfc = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			Utils.RegisterFunc(L, -4, "__CastFrom", cfc);
			Utils.EndClassRegister(typeof(SLGGame.RadarShowRuleType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast unchecked, so 5 is pushed even if no member has that value.
				translator.PushSLGGameRadarShowRuleType(L, (SLGGame.RadarShowRuleType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "All")) 
                {
				    translator.PushSLGGameRadarShowRuleType(L, SLGGame.RadarShowRuleType.All);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonsterNormal")) 
                {
				    translator.PushSLGGameRadarShowRuleType(L, SLGGame.RadarShowRuleType.MonsterNormal);
				}
                else 
                {
                    // Only "All" and "MonsterNormal" are accepted. Any other string raises a Lua
                    // error here.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RadarShowRuleType!");
                }
			}
			else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RadarShowRuleType! Expect number or string, got + " + lua_type);
            }
            
            // Returns one value to Lua, the pushed enum.
            return 1;
        }
    }
}
