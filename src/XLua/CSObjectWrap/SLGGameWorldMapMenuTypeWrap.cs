/*
 * Binds SLGGame.WorldMapMenuType to Lua with its three named values, None, Menu and MoveCertain,
 * plus __CastFrom on its class table and an empty instance side. __CastFrom maps a Lua number by
 * direct cast, or one of the three names by exact match, to an enum value. It raises a Lua error
 * for other strings or types.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameWorldMapMenuTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.WorldMapMenuType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 4 covers the three values and __CastFrom; raise it when adding a member.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.WorldMapMenuType.None);
			Utils.RegisterObject(L, translator, -4, "Menu", SLGGame.WorldMapMenuType.Menu);
			Utils.RegisterObject(L, translator, -4, "MoveCertain", SLGGame.WorldMapMenuType.MoveCertain);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so __CastFrom(10) still returns a WorldMapMenuType
                // holding 10.
                translator.PushSLGGameWorldMapMenuType(L, (SLGGame.WorldMapMenuType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact, so "menu" or "Menu " fail and reach the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameWorldMapMenuType(L, SLGGame.WorldMapMenuType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Menu"))
                {
                    translator.PushSLGGameWorldMapMenuType(L, SLGGame.WorldMapMenuType.Menu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MoveCertain"))
                {
                    translator.PushSLGGameWorldMapMenuType(L, SLGGame.WorldMapMenuType.MoveCertain);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.WorldMapMenuType!");
                }
            }
			else
			{
				// The message names the LuaTypes value it received, for example LUA_TNONE when no
				// argument is given.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.WorldMapMenuType! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
    }
    
}
