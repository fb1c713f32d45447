/*
 * Binds SLGGame.HeroInfoTogType for Lua. __Register first opens and closes an instance
 * registration with no methods, fields or accessors. It then fills a class table with the six
 * named values and __CastFrom. The -4 index in those calls refers to a table set up by
 * BeginClassRegister, so they only work between BeginClassRegister and EndClassRegister.
 * __CastFrom is the way back from Lua: it maps a number or a name to an enum value.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class SLGGameHeroInfoTogTypeWrap 
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.HeroInfoTogType);
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // 7 is the six values below plus the __CastFrom entry.
		    Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Rune", SLGGame.HeroInfoTogType.Rune);
			Utils.RegisterObject(L, translator, -4, "Skill", SLGGame.HeroInfoTogType.Skill);
			Utils.RegisterObject(L, translator, -4, "UpgradeStar", SLGGame.HeroInfoTogType.UpgradeStar);
			Utils.RegisterObject(L, translator, -4, "Equipment", SLGGame.HeroInfoTogType.Equipment);
			Utils.RegisterObject(L, translator, -4, "Artifact", SLGGame.HeroInfoTogType.Artifact);
			Utils.RegisterObject(L, translator, -4, "Fate", SLGGame.HeroInfoTogType.Fate);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a callback under
        /// ahead-of-time compilation such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Only argument 1 decides the branch; any further arguments are ignored.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameHeroInfoTogType(L, (SLGGame.HeroInfoTogType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared as whole strings in declaration order, so "skill" matches no
                // branch and falls through to the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Rune"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.Rune);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Skill"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.Skill);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "UpgradeStar"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.UpgradeStar);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Equipment"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.Equipment);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Artifact"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.Artifact);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Fate"))
                {
                    translator.PushSLGGameHeroInfoTogType(L, SLGGame.HeroInfoTogType.Fate);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroInfoTogType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroInfoTogType! Expect number or string, got + " + lua_type);
			}
            
            // One result, the pushed enum value, is returned to Lua.
            return 1;
        }
    }
    
}
