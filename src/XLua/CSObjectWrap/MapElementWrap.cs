/*
 * Gives Lua access to the MapElement enum. __Register registers its ten named values and a
 * __CastFrom function on one class table. __CastFrom accepts an integer, which it casts directly,
 * or an exact member name, and pushes the enum result. An unrecognised string or any other Lua
 * type raises a Lua error instead.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
/// <summary>
/// Holds no state; registration and conversion both act only on the Lua state they receive.
/// </summary>
public class MapElementWrap
{
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(MapElement), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(MapElement), L, translator, null, null, null, null, null);
		// 11 covers the ten value fields and __CastFrom. Adding a member means raising this count,
		// adding a RegisterObject line and adding a string branch below.
		Utils.BeginClassRegister(typeof(MapElement), L, null, 11, 0, 0);
		// These names use mixed case, so Lua must write MapElement.None, not NONE.
		Utils.RegisterObject(L, translator, -4, "None", MapElement.None);
		Utils.RegisterObject(L, translator, -4, "GrassLand", MapElement.GrassLand);
		Utils.RegisterObject(L, translator, -4, "Water", MapElement.Water);
		Utils.RegisterObject(L, translator, -4, "Desert", MapElement.Desert);
		Utils.RegisterObject(L, translator, -4, "Lava", MapElement.Lava);
		Utils.RegisterObject(L, translator, -4, "Snowfield", MapElement.Snowfield);
		Utils.RegisterObject(L, translator, -4, "WaterSide", MapElement.WaterSide);
		Utils.RegisterObject(L, translator, -4, "DesertSide", MapElement.DesertSide);
		Utils.RegisterObject(L, translator, -4, "LavaSide", MapElement.LavaSide);
		Utils.RegisterObject(L, translator, -4, "SnowSide", MapElement.SnowSide);
		// Registering __CastFrom last keeps it on the same class table as the values.
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(MapElement), L, translator);
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Only argument 1 is inspected; its type tag decides the branch.
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // Any integer is cast as is, with no check against the ten named values.
            translator.PushMapElement(L, (MapElement)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // Each test compares the whole string, so "Water" and "WaterSide" never shadow each
            // other. The order affects only how many comparisons run; "SnowSide" is reached after
            // nine misses.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
            {
                translator.PushMapElement(L, MapElement.None);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GrassLand"))
            {
                translator.PushMapElement(L, MapElement.GrassLand);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Water"))
            {
                translator.PushMapElement(L, MapElement.Water);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Desert"))
            {
                translator.PushMapElement(L, MapElement.Desert);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Lava"))
            {
                translator.PushMapElement(L, MapElement.Lava);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Snowfield"))
            {
                translator.PushMapElement(L, MapElement.Snowfield);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WaterSide"))
            {
                translator.PushMapElement(L, MapElement.WaterSide);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DesertSide"))
            {
                translator.PushMapElement(L, MapElement.DesertSide);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "LavaSide"))
            {
                translator.PushMapElement(L, MapElement.LavaSide);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SnowSide"))
            {
                translator.PushMapElement(L, MapElement.SnowSide);
            }
			else
            {
                // An unmatched string raises a Lua error and pushes nothing.
                return LuaDLL.Lua.luaL_error(L, "invalid string for MapElement!");
            }
        }
        else
        {
            // A nil, boolean, table or other non-number, non-string argument fails here.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for MapElement! Expect number or string, got + "+ lua_numberType);
        }

        // Exactly one value, the pushed MapElement, is returned.
        return 1;
    }
}
}
