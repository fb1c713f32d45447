/*
 * Lets Lua scripts use SLGGame.SLGGUIStageType: __Register places its named members and a
 * __CastFrom converter on a class table, and __CastFrom turns a number or member name into the
 * enum value, pushed through the state's ObjectTranslator.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class SLGGameSLGGUIStageTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.SLGGUIStageType), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.SLGGUIStageType), L, translator, null, null,
			    null, null, null);

            // 4 matches the 3 constants plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(SLGGame.SLGGUIStageType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.SLGGUIStageType.None);
            Utils.RegisterObject(L, translator, -4, "Main", SLGGame.SLGGUIStageType.Main);
            Utils.RegisterObject(L, translator, -4, "Battle", SLGGame.SLGGUIStageType.Battle);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.SLGGUIStageType), L, translator);

            
            
            
        }
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // An integer with no named member is cast and pushed unchanged; no range check is
                // made.
                translator.PushSLGGameSLGGUIStageType(L, (SLGGame.SLGGUIStageType)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only exact names convert, e.g. "Main" works but "main" raises the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
	            {
		            translator.PushSLGGameSLGGUIStageType(L, SLGGame.SLGGUIStageType.None);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Main"))
	            {
		            translator.PushSLGGameSLGGUIStageType(L, SLGGame.SLGGUIStageType.Main);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
	            {
		            translator.PushSLGGameSLGGUIStageType(L, SLGGame.SLGGUIStageType.Battle);
                }
				else
	            {
		            return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGGUIStageType!");
                }
            }
            else
            {
                // Nil, tables and other types fail with a Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGGUIStageType! Expect number or string, got + " + lua_type);
            }
            
            // One result is left for Lua.
            return 1;
        }
    }
}
