/*
 * Registers SLGGame.RefData.EnumActivityAltarType with an xLua state, placing its five members and
 * a __CastFrom converter on the class table. __CastFrom maps a Lua number or one of the five names
 * to the enum and pushes it back onto the stack, and it raises a Lua error for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class SLGGameRefDataEnumActivityAltarTypeWrap 
{
	/// <summary>
	/// Static so the delegate given to Lua during registration remains referenced.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public SLGGameRefDataEnumActivityAltarTypeWrap() {}

	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumActivityAltarType), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumActivityAltarType), L, translator, null, null
		    , null, null, null);

		// The count 6 covers the five constants plus __CastFrom. Update it together with the
		// entries below.
		Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumActivityAltarType), L, null, 6, 0, 0);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumActivityAltarType.None);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "History", SLGGame.RefData.EnumActivityAltarType.History);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Myth", SLGGame.RefData.EnumActivityAltarType.Myth);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fantasy", SLGGame.RefData.EnumActivityAltarType.Fantasy);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NewHero", SLGGame.RefData.EnumActivityAltarType.NewHero);
        
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(SLGGame.RefData.EnumActivityAltarType), L, translator);
	}

	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// The integer is cast without a range check, so a number outside the named members
			// still produces an enum value.
			translator.PushSLGGameRefDataEnumActivityAltarType(L, (SLGGame.RefData.EnumActivityAltarType)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // Matching is against the literal names only. "Myth" succeeds on the third comparison,
            // after "None" and "History" fail.
            if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
            {
				translator.PushSLGGameRefDataEnumActivityAltarType(L, SLGGame.RefData.EnumActivityAltarType.None);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "History"))
            {
				translator.PushSLGGameRefDataEnumActivityAltarType(L, SLGGame.RefData.EnumActivityAltarType.History);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Myth"))
            {
				translator.PushSLGGameRefDataEnumActivityAltarType(L, SLGGame.RefData.EnumActivityAltarType.Myth);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Fantasy"))
            {
				translator.PushSLGGameRefDataEnumActivityAltarType(L, SLGGame.RefData.EnumActivityAltarType.Fantasy);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "NewHero"))
            {
				translator.PushSLGGameRefDataEnumActivityAltarType(L, SLGGame.RefData.EnumActivityAltarType.NewHero);
            }
            else
            {
                // An unmatched string raises a Lua error and pushes nothing.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumActivityAltarType!");
            }
        }
		else 
		{
			// Booleans, tables, nil and other non-number, non-string values end here, and the
			// LuaTypes name is appended to the message.
			return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumActivityAltarType! Expect number or string, got + " + lua_type);
		}

		// Tells Lua that exactly one value, the pushed enum, is returned.
		return 1;
	}
}
}
