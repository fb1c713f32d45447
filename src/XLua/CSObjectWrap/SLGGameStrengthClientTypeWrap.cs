/*
 * Gives Lua access to the SLGGame.StrengthClientType enum. __Register fills a class table with
 * fourteen values, from Total through Artifact, and a __CastFrom function. __CastFrom converts
 * argument 1 into the enum: a number by direct cast, or a string by comparing it with each name in
 * turn. This list has four names that SLGGame.StrengthType lacks: Develop, Battle, Lord and Card.
 * A string valid here can therefore fail the other enum's __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameStrengthClientTypeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are exposed, so the object registration counts are all zero.
			Utils.BeginObjectRegister(typeof(SLGGame.StrengthClientType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.StrengthClientType), L, translator, null, null, null, null, null);
			// 15 is the fourteen values below plus __CastFrom, so a new member means raising it.
			Utils.BeginClassRegister(typeof(SLGGame.StrengthClientType), L, null, 15, 0, 0);
			
			// Each RegisterObject call stores one boxed enum value under its name, and Lua reads
			// it as a class field.
			Utils.RegisterObject(L, translator, -4, "Total", SLGGame.StrengthClientType.Total);
			Utils.RegisterObject(L, translator, -4, "Develop", SLGGame.StrengthClientType.Develop);
			Utils.RegisterObject(L, translator, -4, "Build", SLGGame.StrengthClientType.Build);
			Utils.RegisterObject(L, translator, -4, "Science", SLGGame.StrengthClientType.Science);
			Utils.RegisterObject(L, translator, -4, "Battle", SLGGame.StrengthClientType.Battle);
			Utils.RegisterObject(L, translator, -4, "ArmyApparatus", SLGGame.StrengthClientType.ArmyApparatus);
			Utils.RegisterObject(L, translator, -4, "ArmySkill", SLGGame.StrengthClientType.ArmySkill);
			Utils.RegisterObject(L, translator, -4, "Solider", SLGGame.StrengthClientType.Solider);
			Utils.RegisterObject(L, translator, -4, "Lord", SLGGame.StrengthClientType.Lord);
			Utils.RegisterObject(L, translator, -4, "LordSkill", SLGGame.StrengthClientType.LordSkill);
			Utils.RegisterObject(L, translator, -4, "Hero", SLGGame.StrengthClientType.Hero);
			Utils.RegisterObject(L, translator, -4, "Card", SLGGame.StrengthClientType.Card);
			Utils.RegisterObject(L, translator, -4, "Equip", SLGGame.StrengthClientType.Equip);
			Utils.RegisterObject(L, translator, -4, "Artifact", SLGGame.StrengthClientType.Artifact);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.StrengthClientType), L, translator);
        }
		
		
		/// <summary>
		/// The attribute makes the static method usable as a native callback on AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // No bounds check is made, so any integer becomes a StrengthClientType, named or
			    // not.
			    translator.PushSLGGameStrengthClientType(L, (SLGGame.StrengthClientType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are compared in declaration order. "Artifact", the last one, matches only
				// after thirteen failed checks.
				if(LuaAPI.xlua_is_eq_str(L, 1, "Total"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Total);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Develop"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Develop);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Build"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Build);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Science"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Science);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Battle);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmyApparatus"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.ArmyApparatus);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmySkill"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.ArmySkill);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Solider"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Solider);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Lord"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Lord);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LordSkill"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.LordSkill);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Hero);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Card"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Card);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Equip"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Equip);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Artifact"))
				{
					translator.PushSLGGameStrengthClientType(L, SLGGame.StrengthClientType.Artifact);
				}
				else
				{
					// Strings that match none of the fourteen names, in any letter case the
					// comparison does not treat as equal, end here with an error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.StrengthClientType!");
				}
			}
			else
			{
				// Non-number, non-string arguments are refused, and the message ends with the
				// LuaTypes member name of the argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.StrengthClientType! Expect number or string, got + " + lua_type);
			}

            // Returns one result, the value pushed by the matching branch.
            return 1;
		}
		
		
		
	}
}
