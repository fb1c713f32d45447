/*
 * Makes SLGGame.SLGTutorialConditionType reachable from Lua through xLua, with the same two-step
 * pattern as its companion enum wrappers. __Register publishes each named constant as a field of
 * the class table, together with a __CastFrom converter. __CastFrom accepts a Lua number, cast
 * unchecked, or a constant's exact name, and returns the enum value; it raises a Lua error for any
 * other input. The static castFromFunction delegate is the only state, created once and shared
 * across registrations.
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

    public class SLGGameSLGTutorialConditionTypeWrap
    {
        /// <summary>
        /// The static field keeps this one delegate alive for as long as the native side may call
        /// through it.
        /// </summary>
        private static LuaCSFunction castFromFunction = null;
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are exposed for this enum, hence zero counts and null member
			// arrays.
			Utils.BeginObjectRegister(typeof(SLGGame.SLGTutorialConditionType), L, translator, 0, 0, 0, 0, (int)(-1));
			Utils.EndObjectRegister(typeof(SLGGame.SLGTutorialConditionType), L, translator, null, null,
                null, null, null);

            // The 12 is the 11 constants listed next plus __CastFrom; it must track the enum's
            // named members.
            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialConditionType), L, null, 12, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.SLGTutorialConditionType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COMMON", SLGGame.SLGTutorialConditionType.COMMON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAYER_LEVEL", SLGGame.SLGTutorialConditionType.PLAYER_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CASTLE_LEVEL", SLGGame.SLGTutorialConditionType.CASTLE_LEVEL);
			// Constants are published as boxed enum values under their C# names, so Lua code
			// compares them as enum objects.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DONE_TUTORIAL_ID", SLGGame.SLGTutorialConditionType.DONE_TUTORIAL_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAGE_SCENE", SLGGame.SLGTutorialConditionType.STAGE_SCENE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIST_HERO_NUM", SLGGame.SLGTutorialConditionType.EXIST_HERO_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_CHAPTER", SLGGame.SLGTutorialConditionType.GET_CHAPTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ENTER_TASK", SLGGame.SLGTutorialConditionType.ENTER_TASK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ENTER_LEVEL", SLGGame.SLGTutorialConditionType.ENTER_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_ADVENTURE_CHAPTER", SLGGame.SLGTutorialConditionType.GET_ADVENTURE_CHAPTER);

			if (castFromFunction == null)
			{
				castFromFunction = new LuaCSFunction(__CastFrom);
			}
			// The converter is registered last, just before the class table is closed.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction);
            Utils.EndClassRegister(typeof(SLGGame.SLGTutorialConditionType), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The result depends solely on the type of the first argument.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers bypass name lookup and are cast directly, so any integer is accepted,
				// even one with no named constant.
				translator.PushSLGGameSLGTutorialConditionType(L, (SLGGame.SLGTutorialConditionType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are tested in declaration order, but since each comparison is exact and
				// every name is distinct, the order does not change which value is returned.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "COMMON"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.COMMON);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYER_LEVEL"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.PLAYER_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CASTLE_LEVEL"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.CASTLE_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DONE_TUTORIAL_ID"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.DONE_TUTORIAL_ID);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "STAGE_SCENE"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.STAGE_SCENE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIST_HERO_NUM"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.EXIST_HERO_NUM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_CHAPTER"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.GET_CHAPTER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTER_TASK"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.ENTER_TASK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTER_LEVEL"))
				{
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.ENTER_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_ADVENTURE_CHAPTER"))
				{
					// GET_ADVENTURE_CHAPTER also exists on the step-condition enum, but this
					// branch pushes this enum's value through this enum's own push method.
					translator.PushSLGGameSLGTutorialConditionType(L, SLGGame.SLGTutorialConditionType.GET_ADVENTURE_CHAPTER);
				}
				else
				{
					// Unknown names, including wrong letter case such as "common", produce a Lua
					// error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialConditionType!");
				}
            }
            else
            {
				// Any argument that is neither a number nor a string is rejected, and the message
				// names the Lua type that was received.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialConditionType! Expect number or string, got + " + lua_type);
            }
			
            // One value is returned to Lua after a successful conversion.
            return 1;
        }
    }
}
