/*
 * Exposes the WorldMapResState enum to Lua through a class table with None, Mine, Guild and Enemy
 * fields and a __CastFrom converter. Registration boxes each value through the translator for the
 * Lua state. __CastFrom accepts a number or a member name in argument 1 and pushes the enum, or
 * raises a Lua error for anything else.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameWorldMapResStateWrap
    {
		/// <summary>
		/// Built once and reused, so the delegate given to native Lua stays referenced.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfe;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.WorldMapResState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.WorldMapResState), L, translator, null, null, null, null, null);

			// 5 is four values plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.WorldMapResState), L, null, 5, 0, 0);
			// -4 is the class table from BeginClassRegister. The same names also appear in
			// PlayerCityRelation, but these fields hold WorldMapResState values.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.WorldMapResState.None);
			Utils.RegisterObject(L, translator, -4, "Mine", SLGGame.WorldMapResState.Mine);
			Utils.RegisterObject(L, translator, -4, "Guild", SLGGame.WorldMapResState.Guild);
			Utils.RegisterObject(L, translator, -4, "Enemy", SLGGame.WorldMapResState.Enemy);

            if (null == cfe)
            {
                cfe = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			Utils.RegisterFunc(L, -4, "__CastFrom", cfe);
			Utils.EndClassRegister(typeof(SLGGame.WorldMapResState), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Lua 1 becomes (WorldMapResState)1. Out-of-range integers are cast the same way.
				translator.PushSLGGameWorldMapResState(L, (SLGGame.WorldMapResState)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // The same strings that PlayerCityRelation's converter accepts map here to
                // WorldMapResState, so the Lua class used to call __CastFrom decides the type
                // pushed.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) 
                {
				    translator.PushSLGGameWorldMapResState(L, SLGGame.WorldMapResState.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mine")) 
                {
				    translator.PushSLGGameWorldMapResState(L, SLGGame.WorldMapResState.Mine);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Guild")) 
                {
				    translator.PushSLGGameWorldMapResState(L, SLGGame.WorldMapResState.Guild);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Enemy")) 
                {
				    translator.PushSLGGameWorldMapResState(L, SLGGame.WorldMapResState.Enemy);
				}
                else 
                {
                    // A string matching none of the four names raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.WorldMapResState!");
                }
			}
			else
            {
                // Any type other than number or string, including a missing argument, raises a Lua
                // error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.WorldMapResState! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value, is returned to Lua.
            return 1;
        }
    }
}
