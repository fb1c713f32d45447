/*
 * Makes SLGGame.RefData.EnumActivitySumary usable from Lua by giving its class table a constant
 * per member and a __CastFrom function. At call time __CastFrom accepts a number or a member name,
 * pushes the matching enum value, and raises a Lua error for other input.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap {
public class SLGGameRefDataEnumActivitySumaryWrap 
{
	/// <summary>
	/// Holding the delegate statically keeps the instance passed to RegisterFunc alive.
	/// </summary>
	private static LuaDLL.lua_CSFunction castFrom = __CastFrom;

	public SLGGameRefDataEnumActivitySumaryWrap() {}

	public static void __Register(IntPtr L) 
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumActivitySumary), L, translator, 0, 0, 0, 0, -1);
		Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumActivitySumary), L, translator, null, null
		    , null, null, null);

		// Six class fields: None, Point, Task, Exchange and Shop, plus __CastFrom.
		Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumActivitySumary), L, null, 6, 0, 0);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumActivitySumary.None);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Point", SLGGame.RefData.EnumActivitySumary.Point);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Task", SLGGame.RefData.EnumActivitySumary.Task);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Exchange", SLGGame.RefData.EnumActivitySumary.Exchange);
		Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shop", SLGGame.RefData.EnumActivitySumary.Shop);
        
		Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFrom);

		Utils.EndClassRegister(typeof(SLGGame.RefData.EnumActivitySumary), L, translator);
	}

	[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
	private static int __CastFrom(IntPtr L)
	{
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		
		if (lua_type == LuaTypes.LUA_TNUMBER)
		{
			// Any integer is accepted and cast directly. Values that no member defines are not
			// rejected here.
			translator.PushSLGGameRefDataEnumActivitySumary(L, (SLGGame.RefData.EnumActivitySumary)LuaAPI.xlua_tointeger(L, 1));
		}
        else if(lua_type == LuaTypes.LUA_TSTRING)
        {
            // The five names are checked one after another. "Shop" is found only after the other
            // four comparisons fail.
            if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
            {
				translator.PushSLGGameRefDataEnumActivitySumary(L, SLGGame.RefData.EnumActivitySumary.None);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Point"))
            {
				translator.PushSLGGameRefDataEnumActivitySumary(L, SLGGame.RefData.EnumActivitySumary.Point);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Task"))
            {
				translator.PushSLGGameRefDataEnumActivitySumary(L, SLGGame.RefData.EnumActivitySumary.Task);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Exchange"))
            {
				translator.PushSLGGameRefDataEnumActivitySumary(L, SLGGame.RefData.EnumActivitySumary.Exchange);
            }
			else if(LuaAPI.xlua_is_eq_str(L, 1, "Shop"))
            {
				translator.PushSLGGameRefDataEnumActivitySumary(L, SLGGame.RefData.EnumActivitySumary.Shop);
            }
            else
            {
                // A string naming no member ends the call with a Lua error.
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumActivitySumary!");
            }
        }
		else 
		{
			// Reached for every type other than number or string. The message reports the actual
			// LuaTypes value, such as LUA_TTABLE.
			return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumActivitySumary! Expect number or string, got + " + lua_type);
		}

		// One value was pushed by the chosen branch, so one result is reported.
		return 1;
	}
}
}
