/*
 * Exposes the PlayerCityRelation enum to Lua. __Register builds a Lua class table that holds None,
 * Mine, Guild and Enemy as static fields, plus a __CastFrom function. __CastFrom reads argument 1,
 * a number or a member name, and pushes the matching enum value through the ObjectTranslator bound
 * to that Lua state.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGamePlayerCityRelationWrap
    {
		/// <summary>
		/// Holds the __CastFrom delegate once it is created. Later registrations reuse it, and the
		/// delegate handed to native Lua stays reachable so the garbage collector cannot reclaim it
		/// while Lua can still call it.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cff;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.PlayerCityRelation), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.PlayerCityRelation), L, translator, null, null, null, null, null);

			// The 5 is the number of class fields registered below: four enum values plus
			// __CastFrom. Change it when a member is added or removed.
			Utils.BeginClassRegister(typeof(SLGGame.PlayerCityRelation), L, null, 5, 0, 0);
			// -4 is the class table left on the stack by BeginClassRegister, so each name becomes
			// a static field, read in Lua as PlayerCityRelation.Mine.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.PlayerCityRelation.None);
			Utils.RegisterObject(L, translator, -4, "Mine", SLGGame.PlayerCityRelation.Mine);
			Utils.RegisterObject(L, translator, -4, "Guild", SLGGame.PlayerCityRelation.Guild);
			Utils.RegisterObject(L, translator, -4, "Enemy", SLGGame.PlayerCityRelation.Enemy);

            if (null == cff)
            {
                cff = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			Utils.RegisterFunc(L, -4, "__CastFrom", cff);
			Utils.EndClassRegister(typeof(SLGGame.PlayerCityRelation), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast straight to the enum without checking that it names a member.
				// For example, 9 is pushed as (PlayerCityRelation)9.
				translator.PushSLGGamePlayerCityRelation(L, (SLGGame.PlayerCityRelation)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) 
                {
				    translator.PushSLGGamePlayerCityRelation(L, SLGGame.PlayerCityRelation.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mine")) 
                {
				    translator.PushSLGGamePlayerCityRelation(L, SLGGame.PlayerCityRelation.Mine);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Guild")) 
                {
				    translator.PushSLGGamePlayerCityRelation(L, SLGGame.PlayerCityRelation.Guild);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enemy")) 
                {
				    translator.PushSLGGamePlayerCityRelation(L, SLGGame.PlayerCityRelation.Enemy);
				}
                else 
                {
                    // Names are tried in declaration order, and only a matching string pushes a
                    // value. luaL_error raises a Lua error, so nothing after this line runs.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.PlayerCityRelation!");
                }
			}
			else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.PlayerCityRelation! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value, is left on the Lua stack.
            return 1;
        }
    }
}
