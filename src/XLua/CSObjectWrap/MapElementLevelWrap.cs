/*
 * Lets Lua scripts use the MapElementLevel enum through xLua. __Register places GrassLand, Water,
 * Desert, Lava and Snowfield plus __CastFrom in the type's class table after giving the instance
 * side no members; __CastFrom maps one Lua number or name onto a MapElementLevel.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MapElementLevelWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            // Both __Register and __CastFrom look up the translator by the Lua state they are
            // given.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MapElementLevel), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MapElementLevel), L, translator, null, null, null, null, null);

            // Field count 6: five levels plus __CastFrom.
            Utils.BeginClassRegister(typeof(MapElementLevel), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "GrassLand", MapElementLevel.GrassLand);
            Utils.RegisterObject(L, translator, -4, "Water", MapElementLevel.Water);
            Utils.RegisterObject(L, translator, -4, "Desert", MapElementLevel.Desert);
            Utils.RegisterObject(L, translator, -4, "Lava", MapElementLevel.Lava);
            Utils.RegisterObject(L, translator, -4, "Snowfield", MapElementLevel.Snowfield);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MapElementLevel), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number such as 2 is cast directly to the enum; no range check rejects values
                // outside the five names.
                translator.PushMapElementLevel(L, (MapElementLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in declaration order and must match exactly, including the
                // capital L in GrassLand.
                if (LuaAPI.xlua_is_eq_str(L, 1, "GrassLand"))
                {
                    translator.PushMapElementLevel(L, MapElementLevel.GrassLand);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Water"))
                {
                    translator.PushMapElementLevel(L, MapElementLevel.Water);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Desert"))
                {
                    translator.PushMapElementLevel(L, MapElementLevel.Desert);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lava"))
                {
                    translator.PushMapElementLevel(L, MapElementLevel.Lava);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Snowfield"))
                {
                    translator.PushMapElementLevel(L, MapElementLevel.Snowfield);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for MapElementLevel!");
                }
            }
            else
            {
                // Nil, booleans, tables and userdata all land here, including a MapElementLevel
                // already pushed from C#, so callers pass a number or a name.
                return LuaAPI.luaL_error(L, "invalid lua type for MapElementLevel! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
}
