/*
 * Binds SLGGame.RefData.EnumActorType to Lua. It registers the seven members as class constants
 * and adds a __CastFrom function that turns a number or member name into the enum. Input that is
 * neither a number nor a known name makes __CastFrom raise a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class SLGGameRefDataEnumActorTypeWrap 
{
	/// <summary>
	/// The static field keeps the registered delegate referenced for as long as Lua may invoke it.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public SLGGameRefDataEnumActorTypeWrap() {}

	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumActorType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumActorType), L, translator, null, null
		    , null, null, null);

		// The count 8 is seven constants plus __CastFrom. Adding a member to the enum needs a new
		// RegisterObject line, a new string branch and a higher count.
		Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumActorType), L, null, 8, 0, 0);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumActorType.None);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NORMAL", SLGGame.RefData.EnumActorType.NORMAL);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HERO", SLGGame.RefData.EnumActorType.HERO);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "APPARATUS", SLGGame.RefData.EnumActorType.APPARATUS);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOWER", SLGGame.RefData.EnumActorType.TOWER);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUILDING", SLGGame.RefData.EnumActorType.BUILDING);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUILDINGSPLIT", SLGGame.RefData.EnumActorType.BUILDINGSPLIT);
        
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(SLGGame.RefData.EnumActorType), L, translator);
	}

	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// Numbers go through an unchecked cast, so an integer with no matching member still
			// yields an enum value.
			translator.PushSLGGameRefDataEnumActorType(L, (SLGGame.RefData.EnumActorType)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // The literal names are tested one by one. "BUILDINGSPLIT" is a separate name from
            // "BUILDING", and it matches only after six failed tests.
            if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.None);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.NORMAL);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.HERO);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "APPARATUS"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.APPARATUS);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "TOWER"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.TOWER);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDING"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.BUILDING);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "BUILDINGSPLIT"))
            {
				translator.PushSLGGameRefDataEnumActorType(L, SLGGame.RefData.EnumActorType.BUILDINGSPLIT);
            }
            else
            {
                // An unknown string raises a Lua error and pushes nothing.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumActorType!");
            }
        }
		else 
		{
			// Nil, tables, functions and other non-number, non-string types raise an error that
			// names the LuaTypes value received.
			return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumActorType! Expect number or string, got + " + lua_type);
		}

		// Returns the single enum value pushed above.
		return 1;
	}
}
}
