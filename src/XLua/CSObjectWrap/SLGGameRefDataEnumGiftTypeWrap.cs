/*
 * Gives Lua scripts access to the SLGGame.RefData.EnumGiftType enum through xLua. Registration
 * sets up a type with no instance members and a class table of ten constants, None through
 * TheFreeGift, plus a __CastFrom function. From Lua, a value can either be read from the class
 * table by name or produced by __CastFrom from a number or a name string. Both routes go through
 * the ObjectTranslator for the current Lua state.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumGiftTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts leave the instance metatable without methods or accessors.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumGiftType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumGiftType), L, translator, null, null, null, null, null);

            // 11 is the class-field size hint: ten constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumGiftType), L, null, 11, 0, 0);
			// Values are stored at -4, the class table left by BeginClassRegister. The order of
			// these calls does not affect lookups, since each value is a separate table field.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumGiftType.None);
			Utils.RegisterObject(L, translator, -4, "FirstPay", SLGGame.RefData.EnumGiftType.FirstPay);
			Utils.RegisterObject(L, translator, -4, "CastleLevel", SLGGame.RefData.EnumGiftType.CastleLevel);
			Utils.RegisterObject(L, translator, -4, "Activity", SLGGame.RefData.EnumGiftType.Activity);
			Utils.RegisterObject(L, translator, -4, "Month", SLGGame.RefData.EnumGiftType.Month);
			Utils.RegisterObject(L, translator, -4, "Pay", SLGGame.RefData.EnumGiftType.Pay);
			Utils.RegisterObject(L, translator, -4, "MerchantShip", SLGGame.RefData.EnumGiftType.MerchantShip);
			Utils.RegisterObject(L, translator, -4, "WeekGift", SLGGame.RefData.EnumGiftType.WeekGift);
			Utils.RegisterObject(L, translator, -4, "MonthGift", SLGGame.RefData.EnumGiftType.MonthGift);
			Utils.RegisterObject(L, translator, -4, "TheFreeGift", SLGGame.RefData.EnumGiftType.TheFreeGift);
			// __CastFrom sits in the class table beside the constants, so it is looked up the same
			// way they are.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            // This call must follow every RegisterObject and RegisterFunc call for this type.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumGiftType), L, translator);
        }

		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers go through an sbyte cast, so only -128 to 127 survive unchanged, and
                // 128 wraps to -128. Nothing rejects a number that names no member.
                translator.PushSLGGameRefDataEnumGiftType(L, (SLGGame.RefData.EnumGiftType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				// Name matching runs through all ten names in declaration order. Each comparison
				// needs the whole string, so "Month" matches only Month, never MonthGift.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FirstPay"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.FirstPay);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CastleLevel"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.CastleLevel);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Activity"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.Activity);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Month"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.Month);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Pay"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.Pay);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MerchantShip"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.MerchantShip);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "WeekGift"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.WeekGift);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonthGift"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.MonthGift);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "TheFreeGift"))
				{
					translator.PushSLGGameRefDataEnumGiftType(L, SLGGame.RefData.EnumGiftType.TheFreeGift);
				}
				else
				{
					// luaL_error throws into Lua, so control does not come back here.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumGiftType!");
				}
            }
			else
			{
				// Any first argument that is neither a number nor a string ends here.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumGiftType! Expect number or string, got + " + lua_type);
			}

            
            // Reports one result to Lua.
            return 1;
        }
    }
}
