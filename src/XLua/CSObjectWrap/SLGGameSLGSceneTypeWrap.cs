/*
 * Publishes SLGGame.SLGSceneType to Lua as a class table of its named constants plus __CastFrom,
 * which converts a number or exact member name into the enum value. Both methods use the
 * ObjectTranslator registered for the given Lua state.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class SLGGameSLGSceneTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are exposed for enum values, hence the zero counts here and the
            // null handlers below.
            Utils.BeginObjectRegister(typeof(SLGGame.SLGSceneType), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.SLGSceneType), L, translator, null, null,
			    null, null, null);

            // 4 entries follow: 3 constants and __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.SLGSceneType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGSceneType.NONE);
            Utils.RegisterObject(L, translator, -4, "UI_SCENE", SLGGame.SLGSceneType.UI_SCENE);
            Utils.RegisterObject(L, translator, -4, "TD_SCENE", SLGGame.SLGSceneType.TD_SCENE);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.SLGSceneType), L, translator);

            
            
            
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast through int with no range check, so unnamed values pass
                // through as SLGSceneType.
                translator.PushSLGGameSLGSceneType(L, (SLGGame.SLGSceneType)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings must equal a member name exactly, e.g. "UI_SCENE".
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
	            {
		            translator.PushSLGGameSLGSceneType(L, SLGGame.SLGSceneType.NONE);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UI_SCENE"))
	            {
		            translator.PushSLGGameSLGSceneType(L, SLGGame.SLGSceneType.UI_SCENE);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TD_SCENE"))
	            {
		            translator.PushSLGGameSLGSceneType(L, SLGGame.SLGSceneType.TD_SCENE);
                }
				else
	            {
		            // Unknown names raise a Lua error.
		            return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGSceneType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGSceneType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
