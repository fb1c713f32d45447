/*
 * Exposes SLGGame.PriceExchangeType to Lua. __Register writes ten constants and a __CastFrom
 * converter into the type's class table. _CastFrom turns a Lua number or constant name into the
 * enum and pushes it with the ObjectTranslator for the calling state. Strings are matched against
 * each name in turn, and anything unrecognised raises a Lua error instead of returning.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGamePriceExchangeTypeWrap 
    {
        /// <summary>
        /// Static and lazily assigned, so the delegate is built once and kept alive for native Lua
        /// to call.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Instance registration adds nothing: no methods, getters or setters are exposed on
            // enum values.
            Utils.BeginObjectRegister(typeof(SLGGame.PriceExchangeType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.PriceExchangeType), L, translator, null, null,
			    null, null, null);

		    // The 11 equals the ten constants below plus __CastFrom, so it must be updated
		    // whenever a constant is added or removed.
		    Utils.BeginClassRegister(typeof(SLGGame.PriceExchangeType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.PriceExchangeType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingCreatePriceExchange", SLGGame.PriceExchangeType.BuildingCreatePriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingUpgradePriceExchange", SLGGame.PriceExchangeType.BuildingUpgradePriceExchange);
			// The Lua field name is exactly this spelling, and _CastFrom's string branch matches
			// the same text.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyCruitPriceExchange", SLGGame.PriceExchangeType.ArmyCruitPriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyCurePriceExchange", SLGGame.PriceExchangeType.ArmyCurePriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SciencePriceExchange", SLGGame.PriceExchangeType.SciencePriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AstrologyPriceExchange", SLGGame.PriceExchangeType.AstrologyPriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ApparatusPriceExchange", SLGGame.PriceExchangeType.ApparatusPriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WallHpPriceExchange", SLGGame.PriceExchangeType.WallHpPriceExchange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PubTaskExchange", SLGGame.PriceExchangeType.PubTaskExchange);
			// Later calls to __Register reuse the delegate created here instead of allocating
			// another.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(SLGGame.PriceExchangeType), L, translator);
        }

		/// <summary>
		/// Entry point invoked from native Lua when a script calls __CastFrom; the attribute lets
		/// AOT builds expose it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			// Finds the translator tied to this Lua state so the result lands on the caller's
			// stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// There is no range check: 250 from Lua becomes PriceExchangeType value 250.
				translator.PushSLGGamePriceExchangeType(L, (SLGGame.PriceExchangeType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if((lua_type == LuaTypes.LUA_TSTRING))
            {
                // Up to ten exact comparisons run in registration order, and the first match
                // decides the value pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BuildingCreatePriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.BuildingCreatePriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BuildingUpgradePriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.BuildingUpgradePriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArmyCruitPriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.ArmyCruitPriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ArmyCurePriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.ArmyCurePriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SciencePriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.SciencePriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AstrologyPriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.AstrologyPriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ApparatusPriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.ApparatusPriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WallHpPriceExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.WallHpPriceExchange);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PubTaskExchange"))
                {
                    translator.PushSLGGamePriceExchangeType(L, SLGGame.PriceExchangeType.PubTaskExchange);
                }
                else
                {
                    // Unknown names stop the call with a Lua error rather than producing a default
                    // value.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.PriceExchangeType!");
                }
            }
			else
			{
				// Reached for nil, booleans, tables and any other argument that is neither a
				// number nor a string.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.PriceExchangeType! Expect number or string, got + " + lua_type);
			}
			
            // The one enum value pushed above is the call's only result.
            return 1;
        }
    }
}
