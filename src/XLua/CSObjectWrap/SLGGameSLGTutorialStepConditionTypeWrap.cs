/*
 * Registers SLGGame.SLGTutorialStepConditionType with xLua so Lua scripts can read its constants
 * and convert raw values into it. __Register first sets up an empty object side, since the enum
 * has no instance members, then fills the class table with the 12 named constants and a __CastFrom
 * entry. __CastFrom reads one argument: a number is cast to the enum without any range check, a
 * string must equal a constant's name exactly, and anything else raises a Lua error. The lazily
 * created static delegate is reused on every later registration.
 */
using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameSLGTutorialStepConditionTypeWrap
    {
        /// <summary>
        /// Holding the delegate in a static field means it is built once and is never collected
        /// while Lua keeps a pointer to it.
        /// </summary>
        private static LuaCSFunction castFromFunction = null;
		/// <summary>
		/// Expected to run once per Lua state, before scripts in that state access this enum.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero method, getter and setter counts, because an enum exposes none of them to Lua
			// here.
			Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialStepConditionType), L, translator, 0, 0, 0, 0, (int)(-1));
			Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialStepConditionType), L, translator, null, null,
                null, null, null);

            // 13 is the total of the 12 constants below and the __CastFrom function.
            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialStepConditionType), L, null, 13, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.SLGTutorialStepConditionType.NONE);
			// NONE and COMMON share names with constants on the tutorial condition enum, but they
			// live in this enum's own class table, so the values are not interchangeable.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COMMON", SLGGame.SLGTutorialStepConditionType.COMMON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHOW_WINDOW", SLGGame.SLGTutorialStepConditionType.SHOW_WINDOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IN_STAGE_SCENE", SLGGame.SLGTutorialStepConditionType.IN_STAGE_SCENE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OUT_STAGE_SCENE", SLGGame.SLGTutorialStepConditionType.OUT_STAGE_SCENE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_RESULT", SLGGame.SLGTutorialStepConditionType.BATTLE_RESULT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_ARMY_SPEEDUP", SLGGame.SLGTutorialStepConditionType.EXIST_ARMY_SPEEDUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_BUILDING_SPEEDUP", SLGGame.SLGTutorialStepConditionType.EXIST_BUILDING_SPEEDUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_TEAM_HERO", SLGGame.SLGTutorialStepConditionType.EXIST_TEAM_HERO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_TEAM_HERO_NUM", SLGGame.SLGTutorialStepConditionType.GET_TEAM_HERO_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_ADVENTURE_CHAPTER", SLGGame.SLGTutorialStepConditionType.GET_ADVENTURE_CHAPTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_GUIDETASK_REWARD", SLGGame.SLGTutorialStepConditionType.GET_GUIDETASK_REWARD);

			// Lazy creation means the first __Register call allocates the delegate and later
			// calls, on any state, reuse it.
			if (castFromFunction == null)
			{
				castFromFunction = new LuaCSFunction(__CastFrom);
			}
			// __CastFrom must be in the table before EndClassRegister completes the registration.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGGame.SLGTutorialStepConditionType), L, translator);
        }

		/// <summary>
		/// The attribute lets native Lua call this static method in ahead-of-time compiled builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// A Lua number takes the fast path: the integer is cast to the enum, so a value such
			// as 50 is accepted even though no constant may carry it.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameSLGTutorialStepConditionType(L, (SLGGame.SLGTutorialStepConditionType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// The string path tries each of the 12 names in turn and stops at the first exact
				// match.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "COMMON"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.COMMON);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_WINDOW"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.SHOW_WINDOW);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "IN_STAGE_SCENE"))
				{
					// IN_STAGE_SCENE and OUT_STAGE_SCENE are separate constants, and each needs
					// the exact full name to match.
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.IN_STAGE_SCENE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "OUT_STAGE_SCENE"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.OUT_STAGE_SCENE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_RESULT"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.BATTLE_RESULT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_ARMY_SPEEDUP"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.EXIST_ARMY_SPEEDUP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_BUILDING_SPEEDUP"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.EXIST_BUILDING_SPEEDUP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_TEAM_HERO"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.EXIST_TEAM_HERO);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_TEAM_HERO_NUM"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.GET_TEAM_HERO_NUM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_ADVENTURE_CHAPTER"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.GET_ADVENTURE_CHAPTER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_GUIDETASK_REWARD"))
				{
					translator.PushSLGGameSLGTutorialStepConditionType(L, SLGGame.SLGTutorialStepConditionType.GET_GUIDETASK_REWARD);
				}
				else
				{
					// A string naming no constant ends the call with a Lua error rather than a
					// pushed value.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialStepConditionType!");
				}
            }
            else
            {
				// A wrong argument type, such as a boolean or nil, is reported with the received
				// LuaTypes name appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialStepConditionType! Expect number or string, got + " + lua_type);
            }
			
            // Only a successful conversion reaches this point, leaving exactly one result on the
            // Lua stack.
            return 1;
        }
    }
}
