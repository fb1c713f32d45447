/*
 * Publishes SLGGame.DailyRefreshValueType to Lua. __Register gives instances an empty metatable
 * and puts the five constants, EliteChallengeTimes through WorldCityVisit, plus a __CastFrom
 * converter into the class table. __CastFrom reads its first argument and pushes the matching enum
 * value through the ObjectTranslator of the same Lua state. A number is cast directly and a string
 * is matched by name; any other type raises a Lua error.
 */
using System;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SLGGameDailyRefreshValueTypeWrap
    {
        public SLGGameDailyRefreshValueTypeWrap() { }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered, so Lua sees these values
            // only as opaque enum objects.
            Utils.BeginObjectRegister(typeof(SLGGame.DailyRefreshValueType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.DailyRefreshValueType), L, translator, null, null
                , null, null, null);

            // 6 is the five constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.DailyRefreshValueType), L, null, 6, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EliteChallengeTimes", SLGGame.DailyRefreshValueType.EliteChallengeTimes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildDonate", SLGGame.DailyRefreshValueType.GuildDonate);
            // The Lua key is the literal string, digit included, so Lua code must write
            // "Arena1TodayFight" exactly.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena1TodayFight", SLGGame.DailyRefreshValueType.Arena1TodayFight);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena1TodayBuyReset", SLGGame.DailyRefreshValueType.Arena1TodayBuyReset);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WorldCityVisit", SLGGame.DailyRefreshValueType.WorldCityVisit);
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(SLGGame.DailyRefreshValueType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The value to convert is the first argument, at stack index 1.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any Lua number reports LUA_TNUMBER, so the value is read with xlua_tointeger
                // before the cast to the enum.
                translator.PushSLGGameDailyRefreshValueType(L, (SLGGame.DailyRefreshValueType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // For example, "GuildDonate" fails this first comparison, matches the next one,
                // and pushes DailyRefreshValueType.GuildDonate.
                if (LuaAPI.xlua_is_eq_str(L, 1, "EliteChallengeTimes"))
                {
                    translator.PushSLGGameDailyRefreshValueType(L, SLGGame.DailyRefreshValueType.EliteChallengeTimes);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildDonate"))
                {
                    translator.PushSLGGameDailyRefreshValueType(L, SLGGame.DailyRefreshValueType.GuildDonate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena1TodayFight"))
                {
                    translator.PushSLGGameDailyRefreshValueType(L, SLGGame.DailyRefreshValueType.Arena1TodayFight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena1TodayBuyReset"))
                {
                    translator.PushSLGGameDailyRefreshValueType(L, SLGGame.DailyRefreshValueType.Arena1TodayBuyReset);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldCityVisit"))
                {
                    translator.PushSLGGameDailyRefreshValueType(L, SLGGame.DailyRefreshValueType.WorldCityVisit);
                }
                else
                {
                    // An unmatched name raises a Lua error instead of falling back to a default
                    // constant.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.DailyRefreshValueType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.DailyRefreshValueType! Expect number or string, got + " + lua_type);
            }
            // Only reached after one branch has pushed exactly one value.
            return 1;
        }
        
		
    }
    
}
