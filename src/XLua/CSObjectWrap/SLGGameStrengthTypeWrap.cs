/*
 * Exposes the SLGGame.StrengthType enum to Lua. __Register fills a class table with ten values and
 * a __CastFrom function, and registers no instance members. __CastFrom turns a number (cast
 * directly) or a member-name string into the enum and pushes it, raising a Lua error otherwise.
 * The names Develop, Battle, Lord and Card belong to StrengthClientType only, so casting those
 * strings here fails.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameStrengthTypeWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts mean StrengthType values carry no Lua-visible methods, getters or
			// setters.
			Utils.BeginObjectRegister(typeof(SLGGame.StrengthType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.StrengthType), L, translator, null, null, null, null, null);
			// 11 is the ten values registered below plus __CastFrom.
			Utils.BeginClassRegister(typeof(SLGGame.StrengthType), L, null, 11, 0, 0);
			
			Utils.RegisterObject(L, translator, -4, "Total", SLGGame.StrengthType.Total);
			Utils.RegisterObject(L, translator, -4, "Build", SLGGame.StrengthType.Build);
			Utils.RegisterObject(L, translator, -4, "Science", SLGGame.StrengthType.Science);
			Utils.RegisterObject(L, translator, -4, "ArmyApparatus", SLGGame.StrengthType.ArmyApparatus);
			Utils.RegisterObject(L, translator, -4, "ArmySkill", SLGGame.StrengthType.ArmySkill);
			Utils.RegisterObject(L, translator, -4, "Solider", SLGGame.StrengthType.Solider);
			Utils.RegisterObject(L, translator, -4, "LordSkill", SLGGame.StrengthType.LordSkill);
			Utils.RegisterObject(L, translator, -4, "Hero", SLGGame.StrengthType.Hero);
			Utils.RegisterObject(L, translator, -4, "Equip", SLGGame.StrengthType.Equip);
			Utils.RegisterObject(L, translator, -4, "Artifact", SLGGame.StrengthType.Artifact);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.StrengthType), L, translator);
        }
		
		
		/// <summary>
		/// The attribute is needed for native Lua code to call this method under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast without a range check, so undefined numbers still yield a
			    // StrengthType.
			    translator.PushSLGGameStrengthType(L, (SLGGame.StrengthType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Matching walks the ten names in order and pushes the first equal one.
				if(LuaAPI.xlua_is_eq_str(L, 1, "Total"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Total);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Build"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Build);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Science"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Science);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmyApparatus"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.ArmyApparatus);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ArmySkill"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.ArmySkill);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Solider"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Solider);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LordSkill"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.LordSkill);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Hero);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Equip"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Equip);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Artifact"))
				{
					translator.PushSLGGameStrengthType(L, SLGGame.StrengthType.Artifact);
				}
				else
				{
					// Unknown names, including StrengthClientType-only ones such as "Battle",
					// produce this error.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.StrengthType!");
				}
			}
			else
			{
				// Any type besides number or string is rejected with its LuaTypes name in the
				// message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.StrengthType! Expect number or string, got + " + lua_type);
			}

            // One pushed value is returned to Lua.
            return 1;
		}
		
		
		
	}
}
