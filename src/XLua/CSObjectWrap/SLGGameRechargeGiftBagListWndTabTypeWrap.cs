/*
 * Registers SLGGame.RechargeGiftBagListWndTabType with Lua: an empty instance side, then a class
 * table carrying seven named values and a __CastFrom function. __CastFrom converts Lua input back
 * into the enum, taking either an integer or one of those seven names, and pushes the result.
 * Other input raises a Lua error. The names in RegisterObject and the names in __CastFrom are
 * separate string literals, so both must change together.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameRechargeGiftBagListWndTabTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			// Find resolves the translator tied to this Lua state, and that translator is passed
			// to every registration call below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RechargeGiftBagListWndTabType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 8 counts the seven values and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RechargeGiftBagListWndTabType.None);
			Utils.RegisterObject(L, translator, -4, "FirstPay", SLGGame.RechargeGiftBagListWndTabType.FirstPay);
			Utils.RegisterObject(L, translator, -4, "LimitTimeSale", SLGGame.RechargeGiftBagListWndTabType.LimitTimeSale);
			Utils.RegisterObject(L, translator, -4, "MonthCard", SLGGame.RechargeGiftBagListWndTabType.MonthCard);
			Utils.RegisterObject(L, translator, -4, "WeekGift", SLGGame.RechargeGiftBagListWndTabType.WeekGift);
			Utils.RegisterObject(L, translator, -4, "MonthGift", SLGGame.RechargeGiftBagListWndTabType.MonthGift);
			Utils.RegisterObject(L, translator, -4, "DiamondGift", SLGGame.RechargeGiftBagListWndTabType.DiamondGift);
            
			
			// Lua passes the value to convert as the first argument, for example
			// __CastFrom("MonthCard") or __CastFrom(0).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			// The translator is looked up again here because this callback receives only the raw
			// state pointer.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integer input skips the name checks, and the cast keeps whatever number arrives,
                // whether or not it is a defined member.
                translator.PushSLGGameRechargeGiftBagListWndTabType(L, (SLGGame.RechargeGiftBagListWndTabType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string must match a member name exactly, so "firstpay" or " FirstPay" reach
                // the error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FirstPay"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.FirstPay);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LimitTimeSale"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.LimitTimeSale);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MonthCard"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.MonthCard);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WeekGift"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.WeekGift);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MonthGift"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.MonthGift);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DiamondGift"))
                {
                    translator.PushSLGGameRechargeGiftBagListWndTabType(L, SLGGame.RechargeGiftBagListWndTabType.DiamondGift);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RechargeGiftBagListWndTabType!");
                }
            }
			else
			{
				// The reported type is the name of the LuaTypes value, for example LUA_TBOOLEAN
				// when true is passed.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RechargeGiftBagListWndTabType! Expect number or string, got + " + lua_type);
			}
            
            // Returning 1 tells Lua the call produced a single result.
            return 1;
        }
    }
    
}
