#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

                               
using System;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameTimerTypeEnumWrap 
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.TimerTypeEnum), L, translator, 0, 0, 0, 0, -1);
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.TimerTypeEnum), L, translator, null, null, null, null, null);

      Utils.BeginClassRegister(typeof(SLGGame.TimerTypeEnum), L, null, 30, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.TimerTypeEnum.NONE);
			Utils.RegisterObject(L, translator, -4, "BLDG_UPGRADE", SLGGame.TimerTypeEnum.BLDG_UPGRADE);
			Utils.RegisterObject(L, translator, -4, "BARRACKS_RECRUIT", SLGGame.TimerTypeEnum.BARRACKS_RECRUIT);
			Utils.RegisterObject(L, translator, -4, "HOSPITAL_CURE", SLGGame.TimerTypeEnum.HOSPITAL_CURE);
			Utils.RegisterObject(L, translator, -4, "BLDG_BUILD", SLGGame.TimerTypeEnum.BLDG_BUILD);
			Utils.RegisterObject(L, translator, -4, "WORLD_RESOURCE_COLLECT", SLGGame.TimerTypeEnum.WORLD_RESOURCE_COLLECT);
			Utils.RegisterObject(L, translator, -4, "GOLD_MINE_PRODUCE", SLGGame.TimerTypeEnum.GOLD_MINE_PRODUCE);
			Utils.RegisterObject(L, translator, -4, "WOOD_PRODUCE", SLGGame.TimerTypeEnum.WOOD_PRODUCE);
			Utils.RegisterObject(L, translator, -4, "STONE_PRODUCE", SLGGame.TimerTypeEnum.STONE_PRODUCE);
			Utils.RegisterObject(L, translator, -4, "IRON_PRODUCE", SLGGame.TimerTypeEnum.IRON_PRODUCE);
			Utils.RegisterObject(L, translator, -4, "GRAIN_PRODUCE", SLGGame.TimerTypeEnum.GRAIN_PRODUCE);
			Utils.RegisterObject(L, translator, -4, "Energy_Restore", SLGGame.TimerTypeEnum.Energy_Restore);
			Utils.RegisterObject(L, translator, -4, "WarToken_Restore", SLGGame.TimerTypeEnum.WarToken_Restore);
			Utils.RegisterObject(L, translator, -4, "HuntToken_Restore", SLGGame.TimerTypeEnum.HuntToken_Restore);
			Utils.RegisterObject(L, translator, -4, "CityOpenShield", SLGGame.TimerTypeEnum.CityOpenShield);
			Utils.RegisterObject(L, translator, -4, "Ordnance_ApparatusUp", SLGGame.TimerTypeEnum.Ordnance_ApparatusUp);
			Utils.RegisterObject(L, translator, -4, "Castle_Prosperity", SLGGame.TimerTypeEnum.Castle_Prosperity);
			Utils.RegisterObject(L, translator, -4, "Institute_Study", SLGGame.TimerTypeEnum.Institute_Study);
			Utils.RegisterObject(L, translator, -4, "PetSchool_AstologyUp", SLGGame.TimerTypeEnum.PetSchool_AstologyUp);
			Utils.RegisterObject(L, translator, -4, "CityWall_CrystalStore", SLGGame.TimerTypeEnum.CityWall_CrystalStore);
			Utils.RegisterObject(L, translator, -4, "CityWall_WallMHPStore", SLGGame.TimerTypeEnum.CityWall_WallMHPStore);
			Utils.RegisterObject(L, translator, -4, "Fight_Fanatic", SLGGame.TimerTypeEnum.Fight_Fanatic);
			Utils.RegisterObject(L, translator, -4, "Item_Buff", SLGGame.TimerTypeEnum.Item_Buff);
			Utils.RegisterObject(L, translator, -4, "EquipForging", SLGGame.TimerTypeEnum.EquipForging);
			Utils.RegisterObject(L, translator, -4, "PubTask", SLGGame.TimerTypeEnum.PubTask);
			Utils.RegisterObject(L, translator, -4, "MonthGiftReward", SLGGame.TimerTypeEnum.MonthGiftReward);
			Utils.RegisterObject(L, translator, -4, "CastleLvGift", SLGGame.TimerTypeEnum.CastleLvGift);
			Utils.RegisterObject(L, translator, -4, "CastleFire", SLGGame.TimerTypeEnum.CastleFire);
			Utils.RegisterObject(L, translator, -4, "TriggerGift", SLGGame.TimerTypeEnum.TriggerGift);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.TimerTypeEnum), L, translator);
		}

		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameTimerTypeEnum(L, (SLGGame.TimerTypeEnum)LuaAPI.xlua_tointeger(L, 1));
				return 1;
            }
            if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.NONE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "BLDG_UPGRADE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.BLDG_UPGRADE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "BARRACKS_RECRUIT")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.BARRACKS_RECRUIT);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HOSPITAL_CURE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.HOSPITAL_CURE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "BLDG_BUILD")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.BLDG_BUILD);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "WORLD_RESOURCE_COLLECT")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.WORLD_RESOURCE_COLLECT);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GOLD_MINE_PRODUCE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.GOLD_MINE_PRODUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "WOOD_PRODUCE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.WOOD_PRODUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "STONE_PRODUCE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.STONE_PRODUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "IRON_PRODUCE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.IRON_PRODUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GRAIN_PRODUCE")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.GRAIN_PRODUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Energy_Restore")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Energy_Restore);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "WarToken_Restore")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.WarToken_Restore);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntToken_Restore")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.HuntToken_Restore);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CityOpenShield")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.CityOpenShield);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Ordnance_ApparatusUp")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Ordnance_ApparatusUp);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Castle_Prosperity")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Castle_Prosperity);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Institute_Study")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Institute_Study);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PetSchool_AstologyUp")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.PetSchool_AstologyUp);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CityWall_CrystalStore")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.CityWall_CrystalStore);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CityWall_WallMHPStore")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.CityWall_WallMHPStore);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Fight_Fanatic")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Fight_Fanatic);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Item_Buff")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.Item_Buff);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "EquipForging")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.EquipForging);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PubTask")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.PubTask);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MonthGiftReward")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.MonthGiftReward);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CastleLvGift")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.CastleLvGift);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CastleFire")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.CastleFire);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "TriggerGift")) {
                    translator.PushSLGGameTimerTypeEnum(L, SLGGame.TimerTypeEnum.TriggerGift);
                } else {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.TimerTypeEnum!");
                }
                return 1;
            }
            return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.TimerTypeEnum! Expect number or string, got + " + lua_type);
        }
    }
}
