/*
 * Exposes the SLGGame.RefData.EnumSkillEffectTarType enum to Lua via xLua. __Register leaves the
 * instance side empty and fills the class table with seven constants (None, Max, Min and the
 * More/LessThan Percent/Value pairs) plus __CastFrom. __CastFrom converts its first argument, a
 * number or one of those seven names, into the enum and pushes it, or raises a Lua error. Both
 * methods fetch the ObjectTranslator bound to the Lua state passed in.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumSkillEffectTarTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values need no instance members in Lua, so every count is zero.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumSkillEffectTarType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumSkillEffectTarType), L, translator, null, null, null, null, null);

            // 8 sizes the class table for the seven constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumSkillEffectTarType), L, null, 8, 0, 0);
			// Each value goes into the class table at stack index -4 under its C# name.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumSkillEffectTarType.None);
			Utils.RegisterObject(L, translator, -4, "Max", SLGGame.RefData.EnumSkillEffectTarType.Max);
			Utils.RegisterObject(L, translator, -4, "Min", SLGGame.RefData.EnumSkillEffectTarType.Min);
			Utils.RegisterObject(L, translator, -4, "MoreThanPercent", SLGGame.RefData.EnumSkillEffectTarType.MoreThanPercent);
			Utils.RegisterObject(L, translator, -4, "MoreThanValue", SLGGame.RefData.EnumSkillEffectTarType.MoreThanValue);
			Utils.RegisterObject(L, translator, -4, "LessThanPercent", SLGGame.RefData.EnumSkillEffectTarType.LessThanPercent);
			Utils.RegisterObject(L, translator, -4, "LessThanValue", SLGGame.RefData.EnumSkillEffectTarType.LessThanValue);
			// __CastFrom is stored as one more field of the same class table, next to the
			// constants.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            // Closes the class registration opened above; nothing can be added to it after this.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumSkillEffectTarType), L, translator);
        }

		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are truncated to sbyte and cast without validation. So 6 gives the
                // member valued 6 if one exists, and -129 wraps to 127.
                translator.PushSLGGameRefDataEnumSkillEffectTarType(L, (SLGGame.RefData.EnumSkillEffectTarType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				// Names are tested in declaration order, and each comparison requires the whole
				// string to equal the name, so "Ma" or "MaxValue" match nothing.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Max"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.Max);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Min"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.Min);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MoreThanPercent"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.MoreThanPercent);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MoreThanValue"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.MoreThanValue);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessThanPercent"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.LessThanPercent);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LessThanValue"))
				{
					translator.PushSLGGameRefDataEnumSkillEffectTarType(L, SLGGame.RefData.EnumSkillEffectTarType.LessThanValue);
				}
				else
				{
					// For an unknown name, luaL_error raises and does not return normally.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumSkillEffectTarType!");
				}
            }
			else
			{
				// Other Lua types, or a missing argument, end here.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumSkillEffectTarType! Expect number or string, got + " + lua_type);
			}

            
            // One return value, the enum, sits on the stack.
            return 1;
        }
    }
}
