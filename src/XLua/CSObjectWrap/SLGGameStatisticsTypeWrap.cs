/*
 * Exposes SLGGame.StatisticsType to Lua so scripts can read its statistic kinds as constants and
 * convert numbers or names back to the enum. __Register does an empty instance registration, then
 * builds the class table with each constant and __CastFrom between BeginClassRegister and
 * EndClassRegister. __CastFrom picks a branch by the Lua type of argument 1 and pushes the result
 * through the ObjectTranslator for that state.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class SLGGameStatisticsTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts: enum values carry no instance methods or properties in Lua, matching
            // the null handlers passed to EndObjectRegister.
            Utils.BeginObjectRegister(typeof(SLGGame.StatisticsType), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.StatisticsType), L, translator, null, null,
			    null, null, null);

            // 10 is 9 constants plus __CastFrom, and it must change whenever those entries do.
            Utils.BeginClassRegister(typeof(SLGGame.StatisticsType), L, null, 10, 0, 0);
            // -4 is the class table's stack slot during class registration; each constant's key is
            // its C# name, e.g. DPSTotal.
            Utils.RegisterObject(L, translator, -4, "DPSTotal", SLGGame.StatisticsType.DPSTotal);
            Utils.RegisterObject(L, translator, -4, "DPSNormal", SLGGame.StatisticsType.DPSNormal);
            Utils.RegisterObject(L, translator, -4, "DPSSkill", SLGGame.StatisticsType.DPSSkill);
            Utils.RegisterObject(L, translator, -4, "CureShieldTotal", SLGGame.StatisticsType.CureShieldTotal);
            Utils.RegisterObject(L, translator, -4, "Cure", SLGGame.StatisticsType.Cure);
            Utils.RegisterObject(L, translator, -4, "Shield", SLGGame.StatisticsType.Shield);
            Utils.RegisterObject(L, translator, -4, "BeHurtTotal", SLGGame.StatisticsType.BeHurtTotal);
            Utils.RegisterObject(L, translator, -4, "BeHurtMagic", SLGGame.StatisticsType.BeHurtMagic);
            Utils.RegisterObject(L, translator, -4, "BeHurtPhysics", SLGGame.StatisticsType.BeHurtPhysics);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.StatisticsType), L, translator);

            
            
            
        }
		
		
		
		/// <summary>
		/// Converts argument 1 to a StatisticsType and returns it as one Lua value, or raises a Lua
		/// error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast without checking them against the named kinds, so any integer
                // yields a StatisticsType value.
                translator.PushSLGGameStatisticsType(L, (SLGGame.StatisticsType)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Some names are prefixes of others, such as "Cure" and "CureShieldTotal", but
                // each test compares the whole string, so "Cure" matches only Cure.
                if (LuaAPI.xlua_is_eq_str(L, 1, "DPSTotal"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.DPSTotal);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DPSNormal"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.DPSNormal);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DPSSkill"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.DPSSkill);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CureShieldTotal"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.CureShieldTotal);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Cure"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.Cure);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Shield"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.Shield);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BeHurtTotal"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.BeHurtTotal);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BeHurtMagic"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.BeHurtMagic);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BeHurtPhysics"))
	            {
		            translator.PushSLGGameStatisticsType(L, SLGGame.StatisticsType.BeHurtPhysics);
                }
				else
	            {
		            // A string naming no member raises a Lua error.
		            return LuaAPI.luaL_error(L, "invalid string for SLGGame.StatisticsType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.StatisticsType! Expect number or string, got + " + lua_type);
            }
            
            // One value is returned on the Lua stack.
            return 1;
        }
    }
}
