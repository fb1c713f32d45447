/*
 * Makes SLGGame.ItemTogType usable from Lua. Registration leaves the instance side empty and puts
 * fourteen named values, from None to Material, plus a __CastFrom function on the class table.
 * When Lua calls __CastFrom, the first argument is inspected. A number is cast directly, a string
 * is matched against the fourteen names, and any other type raises a Lua error, so one value is
 * pushed on success.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameItemTogTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state, so the objects registered below belong to
			// the state L that is passed in.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.ItemTogType);
		    // Zero counts: the enum exposes no instance methods, fields, getters or setters to
		    // Lua.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 15 is the fourteen values plus __CastFrom. A new enum member needs this count
		    // raised, along with its own RegisterObject line and a matching string branch in
		    // __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 15, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.ItemTogType.None);
			Utils.RegisterObject(L, translator, -4, "ItemAll", SLGGame.ItemTogType.ItemAll);
			Utils.RegisterObject(L, translator, -4, "Resource", SLGGame.ItemTogType.Resource);
			Utils.RegisterObject(L, translator, -4, "Buff", SLGGame.ItemTogType.Buff);
			Utils.RegisterObject(L, translator, -4, "Bundle", SLGGame.ItemTogType.Bundle);
			Utils.RegisterObject(L, translator, -4, "SpeedUp", SLGGame.ItemTogType.SpeedUp);
			Utils.RegisterObject(L, translator, -4, "Other", SLGGame.ItemTogType.Other);
			Utils.RegisterObject(L, translator, -4, "Equip", SLGGame.ItemTogType.Equip);
			Utils.RegisterObject(L, translator, -4, "EquipFragment", SLGGame.ItemTogType.EquipFragment);
			Utils.RegisterObject(L, translator, -4, "Treasure", SLGGame.ItemTogType.Treasure);
			Utils.RegisterObject(L, translator, -4, "HeroCard", SLGGame.ItemTogType.HeroCard);
			Utils.RegisterObject(L, translator, -4, "HeroCardShard", SLGGame.ItemTogType.HeroCardShard);
			Utils.RegisterObject(L, translator, -4, "HeroRune", SLGGame.ItemTogType.HeroRune);
			Utils.RegisterObject(L, translator, -4, "Material", SLGGame.ItemTogType.Material);
            
			
			// __CastFrom is the only function on the class table; the entries above are plain enum
			// objects.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Example: __CastFrom(3) yields the enum value whose underlying number is 3, whatever
            // member that is. An integer that matches no member still comes back as an enum
            // holding it.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameItemTogType(L, (SLGGame.ItemTogType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The chain checks the names one at a time in declaration order and the first
                // exact match wins, so a late name such as Material takes fourteen comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ItemAll"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.ItemAll);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Resource);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Buff"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Buff);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Bundle"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Bundle);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpeedUp"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.SpeedUp);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Other);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Equip"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Equip);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EquipFragment"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.EquipFragment);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Treasure"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Treasure);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroCard"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.HeroCard);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroCardShard"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.HeroCardShard);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroRune"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.HeroRune);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Material"))
                {
                    translator.PushSLGGameItemTogType(L, SLGGame.ItemTogType.Material);
                }
                else
                {
                    // A name that matches none of the fourteen ends the call with a Lua error
                    // carrying this message, and no value is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ItemTogType!");
                }
            }
			else
			{
				// Tables, booleans, nil and userdata land here, including an ItemTogType value
				// that is already an enum. The message ends with the LuaTypes name of the
				// argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ItemTogType! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
    }
    
}
