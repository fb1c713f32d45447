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
    public class SLGGameLuaLuaBasicWndWrap 
    {
		
		
        
		static LuaCSFunction lua_func0;
		static LuaCSFunction lua_func1;
		static LuaCSFunction lua_func2;
		static LuaCSFunction lua_func3;
		static LuaCSFunction lua_func4;
		static LuaCSFunction lua_func5;
		static LuaCSFunction lua_func6;
		static LuaCSFunction lua_func7;
		static LuaCSFunction lua_func8;
		
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    Utils.BeginObjectRegister(typeof(SLGGame.Lua.LuaBasicWnd), L, translator, 0, 3, 4, 0);
			if (lua_func0 == null) lua_func0 = new LuaCSFunction(_m_showWnd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "showWnd", lua_func0);
			if (lua_func1 == null) lua_func1 = new LuaCSFunction(_m_CombineBtnClick);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CombineBtnClick", lua_func1);
			if (lua_func2 == null) lua_func2 = new LuaCSFunction(_m_RemoveBtnClick);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveBtnClick", lua_func2);
            
			
			if (lua_func3 == null) lua_func3 = new LuaCSFunction(_g_get_LuaUIController);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaUIController", lua_func3);
			if (lua_func4 == null) lua_func4 = new LuaCSFunction(_g_get_LuaUIView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LuaUIView", lua_func4);
			if (lua_func5 == null) lua_func5 = new LuaCSFunction(_g_get_UIName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UIName", lua_func5);
			if (lua_func6 == null) lua_func6 = new LuaCSFunction(_g_get_UINameId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UINameId", lua_func6);
            
			
			
			
			Utils.EndObjectRegister(typeof(SLGGame.Lua.LuaBasicWnd), L, translator, null, null,
			    null, null, null);

			if (lua_func7 == null) lua_func7 = new LuaCSFunction(__CreateInstance);
		    Utils.BeginClassRegister(typeof(SLGGame.Lua.LuaBasicWnd), L, lua_func7, 2, 0, 0);
			if (lua_func8 == null) lua_func8 = new LuaCSFunction(_m_GetWnd_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetWnd", lua_func8);
            
            
			
			
			Utils.EndClassRegister(typeof(SLGGame.Lua.LuaBasicWnd), L, translator);
        }

		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					SLGGame.Lua.LuaBasicWnd gen_ret = new SLGGame.Lua.LuaBasicWnd();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to SLGGame.Lua.LuaBasicWnd constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_GetWnd_xlua_st_(IntPtr L)
		{
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    string _name = LuaAPI.lua_tostring(L, 1);
                    string _wndName = LuaAPI.lua_tostring(L, 2);
                    GarvaFen.EALUIWndLayer _layer;translator.Get(L, 3, out _layer);
                    
                        SLGGame.Lua.LuaBasicWnd gen_ret = SLGGame.Lua.LuaBasicWnd.GetWnd( _name, _wndName, _layer );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_showWnd(IntPtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    int gen_param_count = LuaAPI.lua_gettop(L);
                
                    if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2))
                    {
                        System.Action _action = translator.GetDelegate<System.Action>(L, 2);
                        
                        gen_to_be_invoked.showWnd( _action );
                        
                        
                        
                        return 0;
                    }
                    if(gen_param_count == 1) 
                    {
                        
                        gen_to_be_invoked.showWnd(  );
                        
                        
                        
                        return 0;
                    }
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SLGGame.Lua.LuaBasicWnd.showWnd!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CombineBtnClick(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    {
                        UnityEngine.GameObject _btnGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                        string _luaFunc = LuaAPI.lua_tostring(L, 3);
                        
                        gen_to_be_invoked.CombineBtnClick( _btnGo, _luaFunc );
                        
                        
                        
                        return 0;
                    }
                    
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RemoveBtnClick(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
            
            
                
                
                
                    {
                        UnityEngine.GameObject _btnGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                        string _luaFunc = LuaAPI.lua_tostring(L, 3);
                        
                        gen_to_be_invoked.RemoveBtnClick( _btnGo, _luaFunc );
                        
                        
                        
                        return 0;
                    }
                    
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LuaUIController(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
                translator.Push(L, (LuaBase)gen_to_be_invoked.LuaUIController);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LuaUIView(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
                translator.Push(L, (LuaBase)gen_to_be_invoked.LuaUIView);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UIName(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.UIName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UINameId(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SLGGame.Lua.LuaBasicWnd gen_to_be_invoked = (SLGGame.Lua.LuaBasicWnd)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UINameId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
            
        }
        
		
		
    }
}
