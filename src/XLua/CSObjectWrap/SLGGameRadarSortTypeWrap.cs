/*
 * Gives Lua the RadarSortType enum: Native and Inverted become static fields of its class table,
 * and __CastFrom converts a Lua number or name string into an enum value. Both functions get the
 * ObjectTranslator for the calling Lua state from the pool. __CastFrom returns its result on the
 * Lua stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameRadarSortTypeWrap
    {
		/// <summary>
		/// Created on first registration and reused afterwards, so native code always calls the
		/// same live delegate.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfb;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RadarSortType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RadarSortType), L, translator, null, null, null, null, null);

			// 3 class fields: Native, Inverted and __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.RadarSortType), L, null, 3, 0, 0);
			// Index -4 refers to the class table opened by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "Native", SLGGame.RadarSortType.Native);
			Utils.RegisterObject(L, translator, -4, "Inverted", SLGGame.RadarSortType.Inverted);

            if (null == cfb)
            {
                cfb = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			Utils.RegisterFunc(L, -4, "__CastFrom", cfb);
			Utils.EndClassRegister(typeof(SLGGame.RadarSortType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A Lua number such as 1 is cast to (RadarSortType)1 with no check that a member
				// has that value.
				translator.PushSLGGameRadarSortType(L, (SLGGame.RadarSortType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Native")) 
                {
				    translator.PushSLGGameRadarSortType(L, SLGGame.RadarSortType.Native);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Inverted")) 
                {
				    translator.PushSLGGameRadarSortType(L, SLGGame.RadarSortType.Inverted);
				}
                else 
                {
                    // A string other than "Native" or "Inverted" stops here with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RadarSortType!");
                }
			}
			else
            {
                // Raised for every Lua type except number and string.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RadarSortType! Expect number or string, got + " + lua_type);
            }
            
            // One return value, the enum, is on the stack.
            return 1;
        }
    }
}
