/*
 * Binds the MapObjectElement enum for Lua use. __Register places its thirteen named values and a
 * __CastFrom function on one class table. __CastFrom turns an integer or an exact member name into
 * the enum and pushes it. Other input raises a Lua error. Both methods fetch the translator for
 * the Lua state they are handed.
 */
using System;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
/// <summary>
/// Holds no state; both members are static and work through the given Lua state.
/// </summary>
public class MapObjectElementWrap
{
	public static void __Register(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// The zero counts and the null callbacks in the next call register nothing per instance,
		// so values carry no methods or properties.
		Utils.BeginObjectRegister(typeof(MapObjectElement), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(MapObjectElement), L, translator, null, null, null, null, null);
		// 14 is the thirteen value fields plus __CastFrom. Adding a member requires raising this
		// count, adding a RegisterObject line and adding a matching branch in __CastFrom.
		Utils.BeginClassRegister(typeof(MapObjectElement), L, null, 14, 0, 0);
		// Index -4 is measured from the stack top. Pushing anything between Begin and End would
		// make it point at the wrong slot.
		Utils.RegisterObject(L, translator, -4, "None", MapObjectElement.None);
		Utils.RegisterObject(L, translator, -4, "Mountain", MapObjectElement.Mountain);
		Utils.RegisterObject(L, translator, -4, "City", MapObjectElement.City);
		Utils.RegisterObject(L, translator, -4, "Capital", MapObjectElement.Capital);
		Utils.RegisterObject(L, translator, -4, "Town", MapObjectElement.Town);
		Utils.RegisterObject(L, translator, -4, "Village", MapObjectElement.Village);
		Utils.RegisterObject(L, translator, -4, "Farmland", MapObjectElement.Farmland);
		Utils.RegisterObject(L, translator, -4, "Sawmill", MapObjectElement.Sawmill);
		Utils.RegisterObject(L, translator, -4, "Quarry", MapObjectElement.Quarry);
		Utils.RegisterObject(L, translator, -4, "Smelters", MapObjectElement.Smelters);
		Utils.RegisterObject(L, translator, -4, "GoldMine", MapObjectElement.GoldMine);
		Utils.RegisterObject(L, translator, -4, "Monster", MapObjectElement.Monster);
		Utils.RegisterObject(L, translator, -4, "WorldCity", MapObjectElement.WorldCity);
		// Lua calls the converter through the class table as MapObjectElement.__CastFrom.
		Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
		Utils.EndClassRegister(typeof(MapObjectElement), L, translator);
	}

    /// <summary>
    /// The attribute marks the method as a native callback, which ahead-of-time compiled builds
    /// need before Lua can call it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CastFrom(IntPtr L)
    {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // lua_type reads the tag without converting. The string "5" therefore goes through name
        // matching, not the number branch, and fails.
        LuaTypes lua_numberType = LuaDLL.Lua.lua_type(L, 1);

        if (lua_numberType == LuaTypes.LUA_TNUMBER)
        {
            // The number is cast directly, so integers outside the thirteen named values still
            // produce a MapObjectElement.
            translator.PushMapObjectElement(L, (MapObjectElement)LuaDLL.Lua.xlua_tointeger(L, 1));
        }
        else if(lua_numberType == LuaTypes.LUA_TSTRING)
        {
            // Names are compared as whole strings in this order. "City" and "WorldCity" cannot
            // collide, and "WorldCity" is matched only after twelve misses.
            if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.None);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Mountain"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Mountain);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "City"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.City);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Capital"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Capital);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Town"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Town);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Village"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Village);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Farmland"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Farmland);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sawmill"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Sawmill);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Quarry"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Quarry);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Smelters"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Smelters);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GoldMine"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.GoldMine);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Monster"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.Monster);
            }
            else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorldCity"))
            {
                translator.PushMapObjectElement(L, MapObjectElement.WorldCity);
            }
			else
            {
                // A string matching none of the thirteen names raises a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid string for MapObjectElement!");
            }
        }
        else
        {
            // Any other Lua type is rejected, and the message includes its LuaTypes tag.
            return LuaDLL.Lua.luaL_error(L, "invalid lua type for MapObjectElement! Expect number or string, got + "+ lua_numberType);
        }

        // Reports one pushed result to Lua.
        return 1;
    }
}
}
