/*
 * Binds EWCGCurrency into Lua. The class table gets NONE, GEM, CARD_COIN and SILVER plus
 * __CastFrom, which turns a number or one of those names into the enum. Registration and
 * conversion both use the translator tied to the Lua state passed in.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGCurrencyWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGCurrency);
			// The enum exposes nothing per instance, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 5 is the four currency constants plus __CastFrom added before EndClassRegister.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGCurrency.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GEM", EWCGCurrency.GEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARD_COIN", EWCGCurrency.CARD_COIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SILVER", EWCGCurrency.SILVER);
			
			// Lua code can call EWCGCurrency.__CastFrom(2) or EWCGCurrency.__CastFrom("GEM").
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Allows native Lua to invoke this static method in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Casts without validation, so an undeclared number yields an unnamed currency
				// value.
				translator.PushEWCGCurrency(L, (EWCGCurrency)LuaAPI.xlua_tointeger(L, 1));
				
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGCurrency(L, EWCGCurrency.NONE);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "GEM"))
                {
                    translator.PushEWCGCurrency(L, EWCGCurrency.GEM);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "CARD_COIN"))
                {
                    // The full name with its underscore is required; "CARDCOIN" or "card_coin"
                    // fails.
                    translator.PushEWCGCurrency(L, EWCGCurrency.CARD_COIN);
                }
			    else if (LuaAPI.xlua_is_eq_str(L, 1, "SILVER"))
                {
                    translator.PushEWCGCurrency(L, EWCGCurrency.SILVER);
                }
                else{
			        return LuaAPI.luaL_error(L, "invalid string for EWCGCurrency!");
                }
			}
			else
			{
				// Only numbers and strings are accepted; any other Lua type raises an error naming
				// that type.
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGCurrency! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
        
		
		
    }
}
