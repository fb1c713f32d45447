/*
 * Registers SLGGame.ESLGAnimDirection with Lua so scripts can read its directions as constants on
 * a class table and convert numbers or names through __CastFrom. __Register first does an instance
 * registration with nothing in it, then opens the class registration, adds each constant and the
 * converter, and closes it. __CastFrom checks the type of its first argument and pushes the
 * matching enum value through the ObjectTranslator for that Lua state.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class SLGGameESLGAnimDirectionWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Enum values expose no instance members, so every count is zero and every handler
            // passed to EndObjectRegister is null.
            Utils.BeginObjectRegister(typeof(SLGGame.ESLGAnimDirection), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.ESLGAnimDirection), L, translator, null, null,
			    null, null, null);

            // 10 is the entry count below: 9 directions plus __CastFrom; change it together with
            // them.
            Utils.BeginClassRegister(typeof(SLGGame.ESLGAnimDirection), L, null, 10, 0, 0);
            // -4 refers to the class table left on the Lua stack by BeginClassRegister, so each
            // registration here depends on sitting before EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.ESLGAnimDirection.NONE);
            Utils.RegisterObject(L, translator, -4, "DOWN", SLGGame.ESLGAnimDirection.DOWN);
            Utils.RegisterObject(L, translator, -4, "DOWN_RIGHT", SLGGame.ESLGAnimDirection.DOWN_RIGHT);
            Utils.RegisterObject(L, translator, -4, "RIGHT", SLGGame.ESLGAnimDirection.RIGHT);
            Utils.RegisterObject(L, translator, -4, "UP_RIGHT", SLGGame.ESLGAnimDirection.UP_RIGHT);
            Utils.RegisterObject(L, translator, -4, "UP", SLGGame.ESLGAnimDirection.UP);
            Utils.RegisterObject(L, translator, -4, "UP_LEFT", SLGGame.ESLGAnimDirection.UP_LEFT);
            Utils.RegisterObject(L, translator, -4, "LEFT", SLGGame.ESLGAnimDirection.LEFT);
            Utils.RegisterObject(L, translator, -4, "DOWN_LEFT", SLGGame.ESLGAnimDirection.DOWN_LEFT);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.ESLGAnimDirection), L, translator);

            
            
            
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast without comparison to the named directions, so an integer
                // with no named member still becomes an ESLGAnimDirection value.
                translator.PushSLGGameESLGAnimDirection(L, (SLGGame.ESLGAnimDirection)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each comparison is against the whole string, so "DOWN" never matches
                // "DOWN_RIGHT" and the order of the chain does not change the result.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.NONE);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DOWN"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.DOWN);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DOWN_RIGHT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.DOWN_RIGHT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RIGHT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.RIGHT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UP_RIGHT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.UP_RIGHT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UP"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.UP);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UP_LEFT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.UP_LEFT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEFT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.LEFT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DOWN_LEFT"))
	            {
		            translator.PushSLGGameESLGAnimDirection(L, SLGGame.ESLGAnimDirection.DOWN_LEFT);
                }
				else
	            {
		            // A string that names no direction raises a Lua error.
		            return LuaAPI.luaL_error(L, "invalid string for SLGGame.ESLGAnimDirection!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ESLGAnimDirection! Expect number or string, got + " + lua_type);
            }
            
            // Returns one value on the Lua stack.
            return 1;
        }
    }
}
