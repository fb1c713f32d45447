/*
 * Exposes the C# enum EWCGTeamValueType to Lua through xLua. __Register fills the class table for
 * the type with one constant per enum member and a __CastFrom function. __CastFrom later turns a
 * Lua number or string into an enum value and pushes it back onto the Lua stack. Both methods look
 * up the ObjectTranslator bound to the given Lua state, and the static castFrom delegate is the
 * only state they share.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class EWCGTeamValueTypeWrap 
{
	/// <summary>
	/// Keeps the __CastFrom delegate in a static field, so the instance handed to Lua in __Register
	/// stays referenced while the class is loaded.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public EWCGTeamValueTypeWrap() {}

	/// <summary>
	/// The object part is opened and closed before the class part begins, and every class entry
	/// must be added between BeginClassRegister and EndClassRegister.
	/// </summary>
	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// All member counts are zero because enum values expose no methods, properties or fields
		// of their own to Lua.
		Utils.BeginObjectRegister(typeof(EWCGTeamValueType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(EWCGTeamValueType), L, translator, null, null
		    , null, null, null);

		// The field count 20 equals the 19 constants below plus the __CastFrom function, so keep
		// it in step when members are added or removed.
		Utils.BeginClassRegister(typeof(EWCGTeamValueType), L, null, 20, 0, 0);
		// Each entry stores the enum value under its own name, so Lua reads GOLD or SCORE as plain
		// fields of the class table.
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAIN_CITY_LV", EWCGTeamValueType.MAIN_CITY_LV);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULATION", EWCGTeamValueType.POPULATION);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SURPLUS_POPU", EWCGTeamValueType.SURPLUS_POPU);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULATION_PER", EWCGTeamValueType.POPULATION_PER);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULATION_MAX", EWCGTeamValueType.POPULATION_MAX);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULATION_ENABLE_PER", EWCGTeamValueType.POPULATION_ENABLE_PER);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULATION_ENABLE_MAX", EWCGTeamValueType.POPULATION_ENABLE_MAX);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOLD", EWCGTeamValueType.GOLD);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SCORE", EWCGTeamValueType.SCORE);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TIME", EWCGTeamValueType.TIME);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROUGH", EWCGTeamValueType.ROUGH);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOUL", EWCGTeamValueType.SOUL);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ID", EWCGTeamValueType.ID);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NB_BUILDING_LV_1", EWCGTeamValueType.NB_BUILDING_LV_1);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NB_BUILDING_LV_2", EWCGTeamValueType.NB_BUILDING_LV_2);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NB_BUILDING_LV_3", EWCGTeamValueType.NB_BUILDING_LV_3);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARD_HAVE_COUNT", EWCGTeamValueType.CARD_HAVE_COUNT);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARD_BATTLE_COUNT", EWCGTeamValueType.CARD_BATTLE_COUNT);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRODUCE_HOUSE_COUNT", EWCGTeamValueType.PRODUCE_HOUSE_COUNT);
        
		// Registered under the name __CastFrom, so Lua calls it on the class table with one
		// argument.
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(EWCGTeamValueType), L, translator);
	}

	/// <summary>
	/// Marks the method as a native callback so it can be handed to Lua as a lua_CSFunction under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// Numbers are cast straight to the enum with no check against the named members, so 3
			// yields the value whose underlying integer is 3 even when no member has it.
			translator.PushEWCGTeamValueType(L, (EWCGTeamValueType)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // Only stack slot 1 is read. Each member name is tested in turn, and because the names
            // are distinct the order does not change the result: "GOLD" reaches its branch after
            // seven failed tests.
            if(LuaAPI.xlua_is_eq_str(L, 1, "MAIN_CITY_LV"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.MAIN_CITY_LV);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "POPULATION"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.POPULATION);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "SURPLUS_POPU"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.SURPLUS_POPU);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_PER"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.POPULATION_PER);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_MAX"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.POPULATION_MAX);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_ENABLE_PER"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.POPULATION_ENABLE_PER);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_ENABLE_MAX"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.POPULATION_ENABLE_MAX);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "GOLD"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.GOLD);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "SCORE"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.SCORE);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "TIME"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.TIME);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "ROUGH"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.ROUGH);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "SOUL"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.SOUL);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "ID"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.ID);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "NB_BUILDING_LV_1"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.NB_BUILDING_LV_1);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "NB_BUILDING_LV_2"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.NB_BUILDING_LV_2);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "NB_BUILDING_LV_3"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.NB_BUILDING_LV_3);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "CARD_HAVE_COUNT"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.CARD_HAVE_COUNT);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "CARD_BATTLE_COUNT"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.CARD_BATTLE_COUNT);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "PRODUCE_HOUSE_COUNT"))
            {
				translator.PushEWCGTeamValueType(L, EWCGTeamValueType.PRODUCE_HOUSE_COUNT);
            }
            else
            {
                // A string that matches none of the 19 names raises a Lua error instead of pushing
                // a result.
                return LuaAPI.luaL_error(L, "invalid string for EWCGTeamValueType!");
            }
        }
		else 
		{
			// Any other type, such as nil or a table, raises an error whose message ends with the
			// LuaTypes name, for example LUA_TNIL.
			return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamValueType! Expect number or string, got + " + lua_type);
		}

		// Returns one result, the enum value pushed by whichever branch ran.
		return 1;
	}
}
}
