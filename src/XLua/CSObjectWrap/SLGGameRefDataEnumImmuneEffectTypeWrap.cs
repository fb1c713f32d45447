/*
 * Registers SLGGame.RefData.EnumImmuneEffectType with xLua, so Lua code can read its constants and
 * convert values into it. The class table receives None, invincible, physicalimmunity,
 * magicimmunity and shield, along with __CastFrom, while the instance side stays empty. __CastFrom
 * maps a number or one of those five names onto the enum and leaves the result on the Lua stack.
 * It raises a Lua error for any other input.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumImmuneEffectTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods or properties are exposed.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumImmuneEffectType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumImmuneEffectType), L, translator, null, null, null, null, null);

            // 6 covers the five constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumImmuneEffectType), L, null, 6, 0, 0);
			// -4 is the class table's position while registration is open.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumImmuneEffectType.None);
			Utils.RegisterObject(L, translator, -4, "invincible", SLGGame.RefData.EnumImmuneEffectType.invincible);
			Utils.RegisterObject(L, translator, -4, "physicalimmunity", SLGGame.RefData.EnumImmuneEffectType.physicalimmunity);
			Utils.RegisterObject(L, translator, -4, "magicimmunity", SLGGame.RefData.EnumImmuneEffectType.magicimmunity);
			Utils.RegisterObject(L, translator, -4, "shield", SLGGame.RefData.EnumImmuneEffectType.shield);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            // Every constant and __CastFrom has to be registered before this closing call.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumImmuneEffectType), L, translator);
        }

		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The type of argument 1 chooses between the numeric cast, the name lookup and the
			// error.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no membership check, so a number outside the five declared values still
                // becomes an enum value. Anything beyond the sbyte range wraps first; for example,
                // 257 becomes 1.
                translator.PushSLGGameRefDataEnumImmuneEffectType(L, (SLGGame.RefData.EnumImmuneEffectType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				// "invincible" and the two immunity names here resolve to this enum's own members,
				// even though EnumBuffEffectType uses the same spellings.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumImmuneEffectType(L, SLGGame.RefData.EnumImmuneEffectType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "invincible"))
				{
					translator.PushSLGGameRefDataEnumImmuneEffectType(L, SLGGame.RefData.EnumImmuneEffectType.invincible);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "physicalimmunity"))
				{
					translator.PushSLGGameRefDataEnumImmuneEffectType(L, SLGGame.RefData.EnumImmuneEffectType.physicalimmunity);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "magicimmunity"))
				{
					translator.PushSLGGameRefDataEnumImmuneEffectType(L, SLGGame.RefData.EnumImmuneEffectType.magicimmunity);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "shield"))
				{
					translator.PushSLGGameRefDataEnumImmuneEffectType(L, SLGGame.RefData.EnumImmuneEffectType.shield);
				}
				else
				{
					// Raised for a string that equals none of the five names.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumImmuneEffectType!");
				}
            }
			else
			{
				// Input that is neither a number nor a string ends in a Lua error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumImmuneEffectType! Expect number or string, got + " + lua_type);
			}

            
            // Exactly one value was pushed.
            return 1;
        }
    }
}
