/*
 * Registers SLGGame.RefData.EnumSource with an xLua state. Its seven members become constants on
 * the class table, and __CastFrom converts a Lua number or member name into the enum, pushing it
 * back onto the stack. Both methods fetch the translator for the Lua state from the pool, and
 * registration hands Lua the static castFrom delegate.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class SLGGameRefDataEnumSourceWrap 
{
	/// <summary>
	/// Static so the delegate passed to Lua during registration stays reachable.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public SLGGameRefDataEnumSourceWrap() {}

	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSource), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSource), L, translator, null, null
		    , null, null, null);

		// Eight class fields: the seven members from None to CityOccupy, plus __CastFrom.
		Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSource), L, null, 8, 0, 0);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumSource.None);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Building", SLGGame.RefData.EnumSource.Building);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Research", SLGGame.RefData.EnumSource.Research);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Training", SLGGame.RefData.EnumSource.Training);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AppResearch", SLGGame.RefData.EnumSource.AppResearch);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AstResearch", SLGGame.RefData.EnumSource.AstResearch);
		// This CityOccupy belongs to EnumSource and lives in its own class table, apart from any
		// same-named member of another enum.
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityOccupy", SLGGame.RefData.EnumSource.CityOccupy);
        
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSource), L, translator);
	}

	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// The integer is cast without checking it against the defined members, so any number
			// produces an enum value.
			translator.PushSLGGameRefDataEnumSource(L, (SLGGame.RefData.EnumSource)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // The names are compared in turn against argument 1. "AstResearch" matches on the
            // sixth comparison, after five failures.
            if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.None);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Building"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.Building);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Research"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.Research);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Training"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.Training);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "AppResearch"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.AppResearch);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "AstResearch"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.AstResearch);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "CityOccupy"))
            {
				translator.PushSLGGameRefDataEnumSource(L, SLGGame.RefData.EnumSource.CityOccupy);
            }
            else
            {
                // A string that names no member raises a Lua error.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSource!");
            }
        }
		else 
		{
			// All other Lua types raise an error whose message appends the received LuaTypes name,
			// such as LUA_TNIL.
			return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSource! Expect number or string, got + " + lua_type);
		}

		// One value, the enum pushed by the matching branch, is returned to Lua.
		return 1;
	}
}
}
