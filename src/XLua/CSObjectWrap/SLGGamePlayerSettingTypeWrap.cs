/*
 * Makes the SLGGame.PlayerSettingType enum reachable from Lua. __Register builds a class table
 * with eleven named values, from None through VisitShow, and a __CastFrom function; no instance
 * members are registered. __CastFrom converts its first argument. A number is cast directly to the
 * enum, and a string is compared against each of the eleven names in turn. Any other input stops
 * with a Lua error, so a successful call always returns exactly one pushed value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGamePlayerSettingTypeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All the zeros mean Lua sees no methods or properties on individual PlayerSettingType
			// values.
			Utils.BeginObjectRegister(typeof(SLGGame.PlayerSettingType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.PlayerSettingType), L, translator, null, null, null, null, null);
			// 12 covers the eleven values registered below plus __CastFrom, so a new member
			// requires raising it.
			Utils.BeginClassRegister(typeof(SLGGame.PlayerSettingType), L, null, 12, 0, 0);
			
			// Each entry stores the boxed enum value under its member name in the class table.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.PlayerSettingType.None);
			Utils.RegisterObject(L, translator, -4, "CombatAcceleration", SLGGame.PlayerSettingType.CombatAcceleration);
			Utils.RegisterObject(L, translator, -4, "MarchingAnimation", SLGGame.PlayerSettingType.MarchingAnimation);
			Utils.RegisterObject(L, translator, -4, "PrioritySelection", SLGGame.PlayerSettingType.PrioritySelection);
			Utils.RegisterObject(L, translator, -4, "GameScreen", SLGGame.PlayerSettingType.GameScreen);
			Utils.RegisterObject(L, translator, -4, "GameMusic", SLGGame.PlayerSettingType.GameMusic);
			Utils.RegisterObject(L, translator, -4, "GameSound", SLGGame.PlayerSettingType.GameSound);
			Utils.RegisterObject(L, translator, -4, "GameMusicVolume", SLGGame.PlayerSettingType.GameMusicVolume);
			Utils.RegisterObject(L, translator, -4, "GameSoundVolume", SLGGame.PlayerSettingType.GameSoundVolume);
			Utils.RegisterObject(L, translator, -4, "AutoBattle", SLGGame.PlayerSettingType.AutoBattle);
			Utils.RegisterObject(L, translator, -4, "VisitShow", SLGGame.PlayerSettingType.VisitShow);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.PlayerSettingType), L, translator);
        }
		
		
		/// <summary>
		/// The attribute is required for native code to invoke this static callback under AOT
		/// compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast without validation, so a number that no member defines still
			    // becomes a PlayerSettingType.
			    translator.PushSLGGamePlayerSettingType(L, (SLGGame.PlayerSettingType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// The chain checks names in declaration order. For example, "VisitShow" only
				// matches after ten failed comparisons, while "None" matches on the first.
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CombatAcceleration"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.CombatAcceleration);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MarchingAnimation"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.MarchingAnimation);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PrioritySelection"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.PrioritySelection);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GameScreen"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.GameScreen);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GameMusic"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.GameMusic);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GameSound"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.GameSound);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GameMusicVolume"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.GameMusicVolume);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GameSoundVolume"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.GameSoundVolume);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "AutoBattle"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.AutoBattle);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "VisitShow"))
				{
					translator.PushSLGGamePlayerSettingType(L, SLGGame.PlayerSettingType.VisitShow);
				}
				else
				{
					// A string equal to none of the eleven names ends the call with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.PlayerSettingType!");
				}
			}
			else
			{
				// Nil, booleans, tables and other non-number, non-string types are rejected here,
				// and the LuaTypes member name is added to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.PlayerSettingType! Expect number or string, got + " + lua_type);
			}

            // A single result is returned to Lua: the value pushed by whichever branch matched.
            return 1;
		}
		
		
		
	}
}
