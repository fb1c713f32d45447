/*
 * Exposes the SLGGame.ActivationStatus enum to Lua. __Register fills a Lua class table with each
 * named value and a __CastFrom function. _CastFrom turns a Lua number or member-name string back
 * into the enum. __Register has to run on a Lua state before Lua code there reads these names. The
 * static __CastFrom delegate is shared by every state that registers this type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameActivationStatusWrap 
    {
        
        /// <summary>
        /// Created on the first registration and reused after that. Keeping it in a static field
        /// keeps the delegate reachable for as long as Lua holds its native function pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.ActivationStatus);
			// The zero counts register no instance methods, getters or setters. An
			// ActivationStatus value in Lua gets no members of its own from this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 4 covers the class fields added below: three enum values plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotActivated", SLGGame.ActivationStatus.NotActivated);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BeActiviated", SLGGame.ActivationStatus.BeActiviated);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Activiated", SLGGame.ActivationStatus.Activiated);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; any extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				translator.PushSLGGameActivationStatus(L, (SLGGame.ActivationStatus)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				if (LuaAPI.xlua_is_eq_str(L, 1, "NotActivated"))
				{
					translator.PushSLGGameActivationStatus(L, SLGGame.ActivationStatus.NotActivated);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BeActiviated"))
				{
					translator.PushSLGGameActivationStatus(L, SLGGame.ActivationStatus.BeActiviated);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Activiated"))
				{
					translator.PushSLGGameActivationStatus(L, SLGGame.ActivationStatus.Activiated);
				}
				else 
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.ActivationStatus!");
				}
            }
			else
			{
				// luaL_error raises a Lua error, so the return exists only to satisfy the C#
				// signature. Tables, booleans and nil all end up here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ActivationStatus! Expect number or string, got + " + lua_type);
			}
            
            return 1;
        }
    }
}
