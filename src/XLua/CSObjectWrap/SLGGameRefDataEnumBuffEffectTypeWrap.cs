/*
 * Makes the SLGGame.RefData.EnumBuffEffectType enum usable from Lua through xLua. __Register
 * publishes the thirteen constants, from None to magicimmunity, as fields of a Lua class table
 * together with __CastFrom, and registers no instance members. __CastFrom accepts either a number
 * or a constant's name as its first argument and pushes the matching enum value. It raises a Lua
 * error for anything else. Apart from None, the names are lower-case, and __CastFrom compares
 * against these same literal spellings.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumBuffEffectTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator is fetched from the pool by state pointer. It is what turns the C#
			// enum values into Lua objects in both methods.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No methods, getters or setters are registered for instances, since an enum value
			// exposes nothing to call from Lua.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumBuffEffectType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumBuffEffectType), L, translator, null, null, null, null, null);

            // 14 sizes the class table for the thirteen constants plus __CastFrom, so it must be
            // raised whenever a constant is added.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumBuffEffectType), L, null, 14, 0, 0);
			// Each constant is stored under its C# name at stack index -4, the class table set up
			// by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumBuffEffectType.None);
			Utils.RegisterObject(L, translator, -4, "stun", SLGGame.RefData.EnumBuffEffectType.stun);
			Utils.RegisterObject(L, translator, -4, "frozen", SLGGame.RefData.EnumBuffEffectType.frozen);
			Utils.RegisterObject(L, translator, -4, "petrifaction", SLGGame.RefData.EnumBuffEffectType.petrifaction);
			Utils.RegisterObject(L, translator, -4, "imprison", SLGGame.RefData.EnumBuffEffectType.imprison);
			Utils.RegisterObject(L, translator, -4, "silent", SLGGame.RefData.EnumBuffEffectType.silent);
			Utils.RegisterObject(L, translator, -4, "enchantment", SLGGame.RefData.EnumBuffEffectType.enchantment);
			Utils.RegisterObject(L, translator, -4, "hypnosis", SLGGame.RefData.EnumBuffEffectType.hypnosis);
			Utils.RegisterObject(L, translator, -4, "forbidhealing", SLGGame.RefData.EnumBuffEffectType.forbidhealing);
			Utils.RegisterObject(L, translator, -4, "noanger", SLGGame.RefData.EnumBuffEffectType.noanger);
			Utils.RegisterObject(L, translator, -4, "invincible", SLGGame.RefData.EnumBuffEffectType.invincible);
			Utils.RegisterObject(L, translator, -4, "physicalimmunity", SLGGame.RefData.EnumBuffEffectType.physicalimmunity);
			Utils.RegisterObject(L, translator, -4, "magicimmunity", SLGGame.RefData.EnumBuffEffectType.magicimmunity);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            // Closes the registration, so every RegisterObject and RegisterFunc call for this type
            // has to come before it.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumBuffEffectType), L, translator);
        }

		
		
		
		
		
        
        /// <summary>
        /// The attribute marks the method as a native callback, so Lua can call it under
        /// ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only stack slot 1 is read, and any extra arguments are ignored.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is narrowed through sbyte with no range or membership check. So 5
                // yields the member with value 5, 300 wraps to 44, and -1 stays -1.
                translator.PushSLGGameRefDataEnumBuffEffectType(L, (SLGGame.RefData.EnumBuffEffectType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				// Names are tried one after another in declaration order and the first equal
				// string wins, which means up to thirteen comparisons.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "stun"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.stun);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "frozen"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.frozen);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "petrifaction"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.petrifaction);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "imprison"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.imprison);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "silent"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.silent);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "enchantment"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.enchantment);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "hypnosis"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.hypnosis);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "forbidhealing"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.forbidhealing);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "noanger"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.noanger);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "invincible"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.invincible);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "physicalimmunity"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.physicalimmunity);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "magicimmunity"))
				{
					translator.PushSLGGameRefDataEnumBuffEffectType(L, SLGGame.RefData.EnumBuffEffectType.magicimmunity);
				}
				else
				{
					// A string matching none of the thirteen names ends here with a Lua error, and
					// luaL_error does not return normally.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumBuffEffectType!");
				}
            }
			else
			{
				// Any type other than number or string reaches this error with the Lua type in the
				// message, including nil or a missing argument.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumBuffEffectType! Expect number or string, got + " + lua_type);
			}

            
            // Returns 1 because exactly one value, the enum, was pushed.
            return 1;
        }
    }
}
