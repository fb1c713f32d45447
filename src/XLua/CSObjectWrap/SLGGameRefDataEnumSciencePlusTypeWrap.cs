/*
 * Exposes the EnumSciencePlusType enum to Lua through xLua in the same way as the produce-type
 * wrapper. __Register publishes the four named values and __CastFrom as class-level getters.
 * __CastFrom turns a Lua number or member-name string into the enum, and raises a Lua error for
 * anything else.
 */
using System;
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumSciencePlusTypeWrap
    {
		
		public SLGGameRefDataEnumSciencePlusTypeWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null member lists leave enum instances with no methods or fields of
			// their own in Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSciencePlusType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSciencePlusType), L, translator, null, null, null, null, null);

			// The count 5 is the four enum values plus the __CastFrom entry (4 + 1 = 5).
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSciencePlusType), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "None", SLGGame.RefData.EnumSciencePlusType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "PassiveSkill", SLGGame.RefData.EnumSciencePlusType.PassiveSkill);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "BuildingBuff", SLGGame.RefData.EnumSciencePlusType.BuildingBuff);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "PlayerBuff", SLGGame.RefData.EnumSciencePlusType.PlayerBuff);
			
            
			// Registered after the values and before EndClassRegister, so it ends up in the same
			// class getter table.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSciencePlusType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast with no range check, so an integer outside the named members
				// still produces an enum value.
				translator.PushSLGGameRefDataEnumSciencePlusType(L, (SLGGame.RefData.EnumSciencePlusType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
			    // Only the four exact member names are accepted, compared one after another.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
					translator.PushSLGGameRefDataEnumSciencePlusType(L, SLGGame.RefData.EnumSciencePlusType.None);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PassiveSkill"))
					translator.PushSLGGameRefDataEnumSciencePlusType(L, SLGGame.RefData.EnumSciencePlusType.PassiveSkill);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BuildingBuff"))
					translator.PushSLGGameRefDataEnumSciencePlusType(L, SLGGame.RefData.EnumSciencePlusType.BuildingBuff);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerBuff"))
					translator.PushSLGGameRefDataEnumSciencePlusType(L, SLGGame.RefData.EnumSciencePlusType.PlayerBuff);
				else
                {
                	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumSciencePlusType!");
				}
			}
            else
            {
				// Non-number, non-string arguments raise a Lua error naming the received type.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSciencePlusType! Expect number or string, got + " + lua_type);
            }
			// One value, the converted enum, is returned to Lua.
			return 1;
		}
	}
}
