#pragma warning disable CS0219
using System;
using UnityEngine;
using XLua.LuaDLL;
using XLua;
using SLGGame.Lua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameLuaLuaBasicUIMonoWrap 
    {
		
		
        
		static LuaCSFunction lua_func0;
		static LuaCSFunction lua_func1;
		static LuaCSFunction lua_func2;
		static LuaCSFunction lua_func3;
		static LuaCSFunction lua_func4;
		static LuaCSFunction lua_func5;
		static LuaCSFunction lua_func6;
		
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Utils.BeginObjectRegister(typeof(SLGGame.Lua.LuaBasicUIMono), L, translator, 0, 1, 3, 2);
			if (lua_func0 == null) lua_func0 = new LuaCSFunction(_m_LuaQuit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LuaQuit", lua_func0);
			
			
			if (lua_func1 == null) lua_func1 = new LuaCSFunction(_g_get_LuaUIView);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaUIView", lua_func1);
			if (lua_func2 == null) lua_func2 = new LuaCSFunction(_g_get_luaFilePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "luaFilePath", lua_func2);
			if (lua_func3 == null) lua_func3 = new LuaCSFunction(_g_get_injections);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "injections", lua_func3);
            
			if (lua_func4 == null) lua_func4 = new LuaCSFunction(_s_set_luaFilePath);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "luaFilePath", lua_func4);
			if (lua_func5 == null) lua_func5 = new LuaCSFunction(_s_set_injections);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "injections", lua_func5);
            
			Utils.EndObjectRegister(typeof(SLGGame.Lua.LuaBasicUIMono), L, translator, null, null,
			    null, null, null);

			if (lua_func6 == null) lua_func6 = new LuaCSFunction(__CreateInstance);
		    Utils.BeginClassRegister(typeof(SLGGame.Lua.LuaBasicUIMono), L, lua_func6, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(typeof(SLGGame.Lua.LuaBasicUIMono), L, translator);
        }

		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					SLGGame.Lua.LuaBasicUIMono gen_ret = new SLGGame.Lua.LuaBasicUIMono();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to SLGGame.Lua.LuaBasicUIMono constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_LuaQuit(IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
            
                
                
                
                    gen_to_be_invoked.LuaQuit(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LuaUIView(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
                translator.Push(L, (LuaBase)gen_to_be_invoked.LuaUIView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_luaFilePath(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.luaFilePath);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_injections(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
                translator.Push(L, (object)gen_to_be_invoked.injections);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_luaFilePath(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.luaFilePath = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_injections(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicUIMono gen_to_be_invoked = (SLGGame.Lua.LuaBasicUIMono)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.injections = (SLGGame.Lua.Injection[])translator.GetObject(L, 2, typeof(SLGGame.Lua.Injection[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
