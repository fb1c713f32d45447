/*
 * Exposes the EnumTriggerType enum to Lua as a class table holding its thirteen members by name,
 * together with a __CastFrom converter. Instances get no methods or properties, because the object
 * half of registration passes zero counts and null callbacks. __CastFrom accepts a Lua number,
 * which is cast straight to the enum, or a string that must equal one of the member names. Any
 * other argument raises a Lua error. Each method looks up the translator for its Lua state from
 * the shared pool on every call.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumTriggerTypeWrap
    {
        /// <summary>
        /// Call once per Lua state before scripts touch EnumTriggerType. Every Register call below
        /// must sit between the matching Begin and End calls.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumTriggerType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumTriggerType), L, translator, null, null, 
			    null, null, null);

		    // 14 is the thirteen members plus the __CastFrom function.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumTriggerType), L, null, 14, 0, 0);
			// Negative indexes count from the stack top, so the -4 depends on the exact layout
			// BeginClassRegister leaves. Nothing may be pushed between these calls.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumTriggerType.None);
			Utils.RegisterObject(L, translator, -4, "Castlesrank", SLGGame.RefData.EnumTriggerType.Castlesrank);
			Utils.RegisterObject(L, translator, -4, "EliteCheckpoint", SLGGame.RefData.EnumTriggerType.EliteCheckpoint);
			Utils.RegisterObject(L, translator, -4, "PlayerStrength", SLGGame.RefData.EnumTriggerType.PlayerStrength);
			Utils.RegisterObject(L, translator, -4, "PlayerFightingPower", SLGGame.RefData.EnumTriggerType.PlayerFightingPower);
			Utils.RegisterObject(L, translator, -4, "The3Tier", SLGGame.RefData.EnumTriggerType.The3Tier);
			Utils.RegisterObject(L, translator, -4, "The4Tier", SLGGame.RefData.EnumTriggerType.The4Tier);
			Utils.RegisterObject(L, translator, -4, "ArenaFailure", SLGGame.RefData.EnumTriggerType.ArenaFailure);
			Utils.RegisterObject(L, translator, -4, "WildMonsterFailure", SLGGame.RefData.EnumTriggerType.WildMonsterFailure);
			Utils.RegisterObject(L, translator, -4, "Energy", SLGGame.RefData.EnumTriggerType.Energy);
			Utils.RegisterObject(L, translator, -4, "HuntToken", SLGGame.RefData.EnumTriggerType.HuntToken);
			Utils.RegisterObject(L, translator, -4, "WarToken", SLGGame.RefData.EnumTriggerType.WarToken);
			Utils.RegisterObject(L, translator, -4, "BrokenCityReward", SLGGame.RefData.EnumTriggerType.BrokenCityReward);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumTriggerType), L, translator);
		}
		
		/// <summary>
		/// Called from Lua with one argument. It returns 1, the number of values pushed, on either
		/// successful path.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With no argument at all, slot 1 reports LUA_TNONE, which falls through to the final
            // else and its type error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is done: any integer converts, including ones that match no named
                // member.
                translator.PushSLGGameRefDataEnumTriggerType(L, (SLGGame.RefData.EnumTriggerType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried one after another in declaration order. For "The3Tier", the five
                // earlier names (None through PlayerFightingPower) fail first, and the sixth
                // comparison matches.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.None);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Castlesrank"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.Castlesrank);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "EliteCheckpoint"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.EliteCheckpoint);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerStrength"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.PlayerStrength);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "PlayerFightingPower"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.PlayerFightingPower);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "The3Tier"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.The3Tier);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "The4Tier"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.The4Tier);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "ArenaFailure"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.ArenaFailure);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "WildMonsterFailure"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.WildMonsterFailure);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Energy"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.Energy);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "HuntToken"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.HuntToken);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "WarToken"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.WarToken);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "BrokenCityReward"))
                {
                    translator.PushSLGGameRefDataEnumTriggerType(L, SLGGame.RefData.EnumTriggerType.BrokenCityReward);
                    return 1;
                }
                
                // Reached when the string equals none of the thirteen names, including an empty
                // string or a numeric string such as "2".
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumTriggerType!");
            }
            else
            {
                // Covers nil, booleans, tables, functions and userdata. The message appends the
                // LuaTypes value that was received.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumTriggerType! Expect number or string, got + " + lua_type);
            }
        }
    }
}
