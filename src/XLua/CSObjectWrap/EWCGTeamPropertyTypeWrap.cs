using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGTeamPropertyTypeWrap
    {
		
		
        public EWCGTeamPropertyTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamPropertyType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGTeamPropertyType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGTeamPropertyType), L, null, 18, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGTeamPropertyType.NONE);
			Utils.RegisterObject(L, translator, -4, "POPULATION", EWCGTeamPropertyType.POPULATION);
			Utils.RegisterObject(L, translator, -4, "POPULATION_PER", EWCGTeamPropertyType.POPULATION_PER);
			Utils.RegisterObject(L, translator, -4, "POPULATION_MAX", EWCGTeamPropertyType.POPULATION_MAX);
			Utils.RegisterObject(L, translator, -4, "POPULATION_MAX_PER", EWCGTeamPropertyType.POPULATION_MAX_PER);
			Utils.RegisterObject(L, translator, -4, "HERO_NUM", EWCGTeamPropertyType.HERO_NUM);
			Utils.RegisterObject(L, translator, -4, "COLLECT_PER", EWCGTeamPropertyType.COLLECT_PER);
			Utils.RegisterObject(L, translator, -4, "PRODUCE_PER", EWCGTeamPropertyType.PRODUCE_PER);
			Utils.RegisterObject(L, translator, -4, "OPERATION_PER", EWCGTeamPropertyType.OPERATION_PER);
			Utils.RegisterObject(L, translator, -4, "RECYCLE_PER", EWCGTeamPropertyType.RECYCLE_PER);
			Utils.RegisterObject(L, translator, -4, "TEAMSKILL_TIME_PER", EWCGTeamPropertyType.TEAMSKILL_TIME_PER);
			Utils.RegisterObject(L, translator, -4, "TEAMSKILL_COST_PER", EWCGTeamPropertyType.TEAMSKILL_COST_PER);
			Utils.RegisterObject(L, translator, -4, "BATTLE_SPEED", EWCGTeamPropertyType.BATTLE_SPEED);
			Utils.RegisterObject(L, translator, -4, "ROUGH_COLLECT_PER", EWCGTeamPropertyType.ROUGH_COLLECT_PER);
			Utils.RegisterObject(L, translator, -4, "BUILDING_LV_1", EWCGTeamPropertyType.BUILDING_LV_1);
			Utils.RegisterObject(L, translator, -4, "BUILDING_LV_2", EWCGTeamPropertyType.BUILDING_LV_2);
			Utils.RegisterObject(L, translator, -4, "BUILDING_LV_3", EWCGTeamPropertyType.BUILDING_LV_3);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGTeamPropertyType), L, translator);
        }
		
#if (UNITY_WP8 || UNITY_WP_8_1 || UNITY_WSA_8_0 || UNITY_WSA_8_1 || UNITY_WSA_10_0) && !ENABLE_IL2CPP
		[UnityEngine.Scripting.Preserve]
#endif
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGTeamPropertyType(L, (EWCGTeamPropertyType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POPULATION"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.POPULATION);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.POPULATION_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_MAX"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.POPULATION_MAX);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "POPULATION_MAX_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.POPULATION_MAX_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO_NUM"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.HERO_NUM);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "COLLECT_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.COLLECT_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PRODUCE_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.PRODUCE_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OPERATION_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.OPERATION_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RECYCLE_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.RECYCLE_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAMSKILL_TIME_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.TEAMSKILL_TIME_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAMSKILL_COST_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.TEAMSKILL_COST_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_SPEED"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.BATTLE_SPEED);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ROUGH_COLLECT_PER"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.ROUGH_COLLECT_PER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_LV_1"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.BUILDING_LV_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_LV_2"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.BUILDING_LV_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BUILDING_LV_3"))
                {
                    translator.PushEWCGTeamPropertyType(L, EWCGTeamPropertyType.BUILDING_LV_3);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGTeamPropertyType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamPropertyType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
