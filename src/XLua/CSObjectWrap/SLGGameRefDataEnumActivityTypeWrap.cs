/*
 * Gives Lua access to SLGGame.RefData.EnumActivityType. __Register writes twelve named constants
 * and a __CastFrom function into the class table for the type. __CastFrom converts its first
 * argument, a number or one of those twelve names, into the enum and pushes it, and it raises a
 * Lua error when the argument fits neither form. The translator for the Lua state is fetched from
 * the pool on each call, and the static castFrom delegate is the only state shared between the two
 * methods.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class SLGGameRefDataEnumActivityTypeWrap 
{
	/// <summary>
	/// Stored statically so the delegate registered with Lua is not collected while Lua can still
	/// call it.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public SLGGameRefDataEnumActivityTypeWrap() {}

	/// <summary>
	/// The object registration must be closed before BeginClassRegister, and the constants and
	/// __CastFrom go between the Begin and End class calls.
	/// </summary>
	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		// Zero methods, getters and setters for instances, since enum values carry no members for
		// Lua.
		Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumActivityType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumActivityType), L, translator, null, null
		    , null, null, null);

		// The count 13 equals the twelve constants plus __CastFrom. A mismatch here means the
		// count no longer reflects what is registered.
		Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumActivityType), L, null, 13, 0, 0);
		// Lua sees each member as a read-only-style constant field named exactly as in C#.
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumActivityType.None);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Infernal", SLGGame.RefData.EnumActivityType.Infernal);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Single", SLGGame.RefData.EnumActivityType.Single);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hunt", SLGGame.RefData.EnumActivityType.Hunt);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Resource", SLGGame.RefData.EnumActivityType.Resource);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Visit", SLGGame.RefData.EnumActivityType.Visit);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PubTask", SLGGame.RefData.EnumActivityType.PubTask);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Merit", SLGGame.RefData.EnumActivityType.Merit);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Altar", SLGGame.RefData.EnumActivityType.Altar);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FestivalExchange", SLGGame.RefData.EnumActivityType.FestivalExchange);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FestivalShop", SLGGame.RefData.EnumActivityType.FestivalShop);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityOccupy", SLGGame.RefData.EnumActivityType.CityOccupy);
        
		// Lua calls this as __CastFrom on the class table with a single argument.
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(SLGGame.RefData.EnumActivityType), L, translator);
	}

	/// <summary>
	/// Allows the static method to serve as a native Lua callback under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// No range check is made: an integer is cast as is, so numbers outside the defined
			// members still become enum values.
			translator.PushSLGGameRefDataEnumActivityType(L, (SLGGame.RefData.EnumActivityType)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // Each name is compared in order. "CityOccupy", the last entry, is reached only after
            // eleven failed comparisons, so later names cost more lookups.
            if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.None);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Infernal"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Infernal);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Single"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Single);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Hunt"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Hunt);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Resource);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Visit"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Visit);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "PubTask"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.PubTask);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Merit"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Merit);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Altar"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.Altar);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "FestivalExchange"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.FestivalExchange);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "FestivalShop"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.FestivalShop);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "CityOccupy"))
            {
				translator.PushSLGGameRefDataEnumActivityType(L, SLGGame.RefData.EnumActivityType.CityOccupy);
            }
            else
            {
                // A string that is not one of the twelve names raises a Lua error rather than
                // returning nil.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumActivityType!");
            }
        }
		else 
		{
			// For any other argument type the error text names the type received, for instance
			// LUA_TBOOLEAN.
			return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumActivityType! Expect number or string, got + " + lua_type);
		}

		// The branch that ran pushed one value, so the function returns a single result.
		return 1;
	}
}
}
