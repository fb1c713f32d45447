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
    public class SLGGameActorPropertyTypeWrap 
    {
        
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.ActorPropertyType), L, translator, 0, 0, 0, 0, -1);
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.ActorPropertyType), L, translator, null, null, null, null, null);

      Utils.BeginClassRegister(typeof(SLGGame.ActorPropertyType), L, null, 44, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.ActorPropertyType.None);
			Utils.RegisterObject(L, translator, -4, "Strength", SLGGame.ActorPropertyType.Strength);
			Utils.RegisterObject(L, translator, -4, "Intelligence", SLGGame.ActorPropertyType.Intelligence);
			Utils.RegisterObject(L, translator, -4, "Physique", SLGGame.ActorPropertyType.Physique);
			Utils.RegisterObject(L, translator, -4, "Politics", SLGGame.ActorPropertyType.Politics);
			Utils.RegisterObject(L, translator, -4, "Charm", SLGGame.ActorPropertyType.Charm);
			Utils.RegisterObject(L, translator, -4, "Troops", SLGGame.ActorPropertyType.Troops);
			Utils.RegisterObject(L, translator, -4, "PhyAtk", SLGGame.ActorPropertyType.PhyAtk);
			Utils.RegisterObject(L, translator, -4, "MagAtk", SLGGame.ActorPropertyType.MagAtk);
			Utils.RegisterObject(L, translator, -4, "PhyDef", SLGGame.ActorPropertyType.PhyDef);
			Utils.RegisterObject(L, translator, -4, "MagDef", SLGGame.ActorPropertyType.MagDef);
			Utils.RegisterObject(L, translator, -4, "HP", SLGGame.ActorPropertyType.HP);
			Utils.RegisterObject(L, translator, -4, "Anger", SLGGame.ActorPropertyType.Anger);
			Utils.RegisterObject(L, translator, -4, "MoveSpeed", SLGGame.ActorPropertyType.MoveSpeed);
			Utils.RegisterObject(L, translator, -4, "AtkSpeed", SLGGame.ActorPropertyType.AtkSpeed);
			Utils.RegisterObject(L, translator, -4, "AtkRange", SLGGame.ActorPropertyType.AtkRange);
			Utils.RegisterObject(L, translator, -4, "DodgeValue", SLGGame.ActorPropertyType.DodgeValue);
			Utils.RegisterObject(L, translator, -4, "CritValue", SLGGame.ActorPropertyType.CritValue);
			Utils.RegisterObject(L, translator, -4, "PercisionValue", SLGGame.ActorPropertyType.PercisionValue);
			Utils.RegisterObject(L, translator, -4, "CritResistValue", SLGGame.ActorPropertyType.CritResistValue);
			Utils.RegisterObject(L, translator, -4, "CritDamagePer", SLGGame.ActorPropertyType.CritDamagePer);
			Utils.RegisterObject(L, translator, -4, "PhysDmgBounus", SLGGame.ActorPropertyType.PhysDmgBounus);
			Utils.RegisterObject(L, translator, -4, "PhysDmgReduction", SLGGame.ActorPropertyType.PhysDmgReduction);
			Utils.RegisterObject(L, translator, -4, "MagicDmgBounus", SLGGame.ActorPropertyType.MagicDmgBounus);
			Utils.RegisterObject(L, translator, -4, "MagicDmgReduction", SLGGame.ActorPropertyType.MagicDmgReduction);
			Utils.RegisterObject(L, translator, -4, "NormalAtkDmgBounus", SLGGame.ActorPropertyType.NormalAtkDmgBounus);
			Utils.RegisterObject(L, translator, -4, "NormalAtkDmgReduction", SLGGame.ActorPropertyType.NormalAtkDmgReduction);
			Utils.RegisterObject(L, translator, -4, "SkillDmgBounus", SLGGame.ActorPropertyType.SkillDmgBounus);
			Utils.RegisterObject(L, translator, -4, "SkillDmgReduction", SLGGame.ActorPropertyType.SkillDmgReduction);
			Utils.RegisterObject(L, translator, -4, "FinalDmgBounus", SLGGame.ActorPropertyType.FinalDmgBounus);
			Utils.RegisterObject(L, translator, -4, "FinalDmgReduction", SLGGame.ActorPropertyType.FinalDmgReduction);
			Utils.RegisterObject(L, translator, -4, "SoldierHp", SLGGame.ActorPropertyType.SoldierHp);
			Utils.RegisterObject(L, translator, -4, "SoldierPhyAtk", SLGGame.ActorPropertyType.SoldierPhyAtk);
			Utils.RegisterObject(L, translator, -4, "SoldierMagAtk", SLGGame.ActorPropertyType.SoldierMagAtk);
			Utils.RegisterObject(L, translator, -4, "SoldierPhyDef", SLGGame.ActorPropertyType.SoldierPhyDef);
			Utils.RegisterObject(L, translator, -4, "SoldierMagDef", SLGGame.ActorPropertyType.SoldierMagDef);
			Utils.RegisterObject(L, translator, -4, "SoldierWeight", SLGGame.ActorPropertyType.SoldierWeight);
			Utils.RegisterObject(L, translator, -4, "GrowHP", SLGGame.ActorPropertyType.GrowHP);
			Utils.RegisterObject(L, translator, -4, "GrowPhyAtk", SLGGame.ActorPropertyType.GrowPhyAtk);
			Utils.RegisterObject(L, translator, -4, "GrowMagAtk", SLGGame.ActorPropertyType.GrowMagAtk);
			Utils.RegisterObject(L, translator, -4, "GrowPhyDef", SLGGame.ActorPropertyType.GrowPhyDef);
			Utils.RegisterObject(L, translator, -4, "GrowMagDef", SLGGame.ActorPropertyType.GrowMagDef);
			Utils.RegisterObject(L, translator, -4, "EndFlag", SLGGame.ActorPropertyType.EndFlag);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.ActorPropertyType), L, translator);
		}

		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); 
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameActorPropertyType(L, (SLGGame.ActorPropertyType)LuaAPI.xlua_tointeger(L, 1));
				return 1;
            }
            if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.None);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Strength")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Strength);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Intelligence")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Intelligence);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Physique")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Physique);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Politics")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Politics);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Charm")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Charm);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Troops")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Troops);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PhyAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.PhyAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MagAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.MagAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PhyDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.PhyDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MagDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.MagDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HP")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.HP);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Anger")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.Anger);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MoveSpeed")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.MoveSpeed);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "AtkSpeed")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.AtkSpeed);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "AtkRange")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.AtkRange);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "DodgeValue")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.DodgeValue);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CritValue")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.CritValue);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PercisionValue")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.PercisionValue);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CritResistValue")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.CritResistValue);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CritDamagePer")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.CritDamagePer);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PhysDmgBounus")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.PhysDmgBounus);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "PhysDmgReduction")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.PhysDmgReduction);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MagicDmgBounus")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.MagicDmgBounus);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MagicDmgReduction")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.MagicDmgReduction);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalAtkDmgBounus")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.NormalAtkDmgBounus);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalAtkDmgReduction")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.NormalAtkDmgReduction);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SkillDmgBounus")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SkillDmgBounus);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SkillDmgReduction")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SkillDmgReduction);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "FinalDmgBounus")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.FinalDmgBounus);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "FinalDmgReduction")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.FinalDmgReduction);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierHp")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierHp);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierPhyAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierPhyAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierMagAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierMagAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierPhyDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierPhyDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierMagDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierMagDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "SoldierWeight")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.SoldierWeight);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GrowHP")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.GrowHP);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GrowPhyAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.GrowPhyAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GrowMagAtk")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.GrowMagAtk);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GrowPhyDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.GrowPhyDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "GrowMagDef")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.GrowMagDef);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "EndFlag")) {
                    translator.PushSLGGameActorPropertyType(L, SLGGame.ActorPropertyType.EndFlag);
                } else {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ActorPropertyType!");
                }
                return 1;
            }
            return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ActorPropertyType! Expect number or string, got + " + lua_type);
        }
    }
}
