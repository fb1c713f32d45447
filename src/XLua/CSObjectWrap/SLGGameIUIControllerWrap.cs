/*
 * Exposes SLGGame.IUIController to Lua through static callbacks. Each callback takes the C# object
 * from stack slot 1, converts any further arguments, calls the interface member and pushes any
 * result back. __Register installs three methods and seven getters into the type's object table,
 * and makes the class itself fail when Lua tries to construct it. Every callback catches C#
 * exceptions and hands them to luaL_error with a "c# exception:" prefix, so they surface as Lua
 * errors instead of escaping across the native boundary.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds no state; its static callbacks reach Lua only through __Register.
    /// </summary>
    public class SLGGameIUIControllerWrap 
	{
        
        /// <summary>
        /// Registered as the class constructor below, so calling the type from Lua always raises
        /// this error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "SLGGame.IUIController does not have a constructor!");
        }
        
        
        
        
        
        /// <summary>
        /// Lua form obj:UIMgrShow(fn): slot 1 holds the object and slot 2 the Lua function, which
        /// becomes a System.Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UIMgrShow(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // The cast throws if slot 1 holds something other than an IUIController, and the
                // catch turns that into a Lua error.
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                System.Action _delegate = translator.GetDelegate<System.Action>(L, 2);
            
                gen_to_be_invoked.UIMgrShow( _delegate );
            
            
                
                // Returning 0 tells Lua that this call pushed no results.
                return 0;
            } catch(System.Exception gen_e) {
                // The message carries the exception's full text, including its stack trace,
                // because string concatenation uses ToString.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UIMgrHide(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
            
            
            
            
            
                // Same conversion as UIMgrShow: slot 2 becomes the Action handed to UIMgrHide.
                System.Action _delegate = translator.GetDelegate<System.Action>(L, 2);
            
                gen_to_be_invoked.UIMgrHide( _delegate );
            
            
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses no slots beyond the object in slot 1, since discard takes no arguments.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_discard(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
            
            
                gen_to_be_invoked.discard(  );
            
            
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getters get the object in slot 1 and push exactly one value, so each one returns 1 after
        /// its try block succeeds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_wndLayer(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                // The enum goes through the translator's push method for this type rather than the
                // general Push.
                translator.PushGarvaFenEALUIWndLayer(L, gen_to_be_invoked.wndLayer);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UIName(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.UIName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UINameId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                // The int is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UINameId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SceneType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                // Like wndLayer, this enum uses its own translator push method.
                translator.PushGUISceneType(L, gen_to_be_invoked.SceneType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isLoaded(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLoaded);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastCloseTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                // The DateTime goes through the general Push, which decides how it is represented
                // in Lua.
                translator.Push(L, gen_to_be_invoked.LastCloseTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isOpened(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                SLGGame.IUIController gen_to_be_invoked = (SLGGame.IUIController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isOpened);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		/// <summary>
		/// Looks up the translator for L, so it must run on a state that ObjectTranslatorPool
		/// already knows.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.IUIController);
			
			// The 3 and 7 match the method and getter registrations below. No setters are
			// registered, so all seven properties are read-only from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 7, 0);
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UIMgrShow", _m_UIMgrShow);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UIMgrHide", _m_UIMgrHide);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "discard", _m_discard);
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "wndLayer", _g_get_wndLayer);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UIName", _g_get_UIName);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UINameId", _g_get_UINameId);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SceneType", _g_get_SceneType);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLoaded", _g_get_isLoaded);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastCloseTime", _g_get_LastCloseTime);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isOpened", _g_get_isOpened);
            
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor and registers no static
		    // functions, getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
		}
	}
}
