/*
 * Lets C# code use a Lua table as an SLGGame.IUIController and GarvaFen._IALBasicUIWndInterface by
 * forwarding each member to a field of that table with the same name. Methods look the field up,
 * require it to be a function, and call it with the table as the first argument, followed by any
 * C# arguments. A result, where there is one, is converted back through the environment's
 * translator. Properties read the field directly and call nothing. Every member takes the
 * environment lock before touching the shared Lua stack, and on a normal return leaves the stack
 * at the height it had on entry.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The members use luaReference and luaEnv from the base, which the constructor fills from
    /// reference and luaenv. All state the members read lives in the Lua table, so changes made on
    /// the Lua side show up on the next call.
    /// </summary>
    public class SLGGameIUIControllerBridge : LuaBase, SLGGame.IUIController, GarvaFen._IALBasicUIWndInterface
    {
        public SLGGameIUIControllerBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>
        /// Static factory with the constructor's signature, so code that has only a reference and
        /// an environment can build this bridge as a plain LuaBase.
        /// </summary>
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new SLGGameIUIControllerBridge(reference, luaenv);
        }
        
        /// <summary>
        /// Calls the table's UIMgrShow function as a method, passing the callback as its one
        /// argument; nothing is returned.
        /// </summary>
        public void UIMgrShow(System.Action _delegate)
        {
            // The Lua state is shared by the whole environment, so the whole push, call and pop
            // sequence runs under one lock to keep other threads from interleaving stack changes.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                // Stack walk starting with n values on the stack: the handler goes to n+1
                // (errFunc), the table to n+2 and the key to n+3. pgettable swaps the key for the
                // function, pushvalue copies the table to n+4, and remove drops the original table
                // at n+2. That leaves the function at n+2, self at n+3 and the argument at n+4.
                var oldTop = LuaAPI.lua_gettop(L);
				// The returned index is handed to lua_pcall, so errors raised inside the Lua
				// function pass through the function stored under errorFuncRef.
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "UIMgrShow");
                // A nonzero result means the lookup itself raised a Lua error, so it is thrown
                // before any call is tried; oldTop is passed along with it.
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                // A field that is absent gives nil and fails here, so a table that lacks an
                // interface method throws only when that method is used, with a message naming the
                // function.
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function UIMgrShow");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                // The table becomes the implicit self argument just above the function, as a colon
                // call in Lua would arrange.
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                // The delegate is the second of the two arguments counted by the pcall below.
                translator.Push(L, _delegate);
                
                
                // Two arguments (self and the delegate) and no results kept; a nonzero status is
                // rethrown as a C# exception.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                // errFunc - 1 is the height before the handler was pushed, so this pops the
                // handler and whatever the call left. For example, with 3 values on entry errFunc
                // is 4 and the top goes back to 3.
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Same sequence as UIMgrShow, calling the table's UIMgrHide function with the callback.
        /// </summary>
        public void UIMgrHide(System.Action _delegate)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "UIMgrHide");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function UIMgrHide");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                translator.Push(L, _delegate);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Calls the table's discard function with only the table as self; no translator is fetched
        /// because nothing is converted either way.
        /// </summary>
        public void discard()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "discard");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function discard");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                
                // One argument, the table itself.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Calls the table's getGameObj function and converts its single return value to a
        /// GameObject.
        /// </summary>
        public UnityEngine.GameObject getGameObj()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "getGameObj");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function getGameObj");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                
                // One argument and exactly one result kept: Lua pads with nil or drops extra
                // values, so the result always lands where the function was, at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                // Read before the settop below, which would discard the slot holding the result.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;

            }
        }
        
        /// <summary>
        /// Same pattern as UIMgrShow, calling the table's showWnd function with the callback.
        /// </summary>
        public void showWnd(System.Action _delegate)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "showWnd");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function showWnd");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                translator.Push(L, _delegate);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Same pattern as UIMgrShow, calling the table's hideWnd function with the callback.
        /// </summary>
        public void hideWnd(System.Action _delegate)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "hideWnd");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function hideWnd");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                translator.Push(L, _delegate);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Same pattern as discard, calling the table's resetWnd function with no argument beyond
        /// self.
        /// </summary>
        public void resetWnd()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                
                var oldTop = LuaAPI.lua_gettop(L);
				var errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
				
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushasciistring(L, "resetWnd");
                if (0 != LuaAPI.xlua_pgettable(L, -2))
                    luaEnv.ThrowExceptionFromError(oldTop);
                if (!LuaAPI.lua_isfunction(L, -1))
                {
                    LuaAPI.lua_pushstring(L, "no such function resetWnd");
                    luaEnv.ThrowExceptionFromError(oldTop);
                }
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_remove(L, -3);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, errFunc - 1);
                

            }
        }
        
        /// <summary>
        /// Reads the wndLayer field as a value and does not call it. Every property here has only a
        /// getter, so C# cannot write these fields through the bridge.
        /// </summary>
        public GarvaFen.EALUIWndLayer wndLayer
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    var translator = luaEnv.translator;
                    var oldTop = LuaAPI.lua_gettop(L);
                    // Property reads push no error handler. The table goes to top+1 and the key,
                    // then the value, to top+2; pop(2) below removes both and restores the entry
                    // height.
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "wndLayer");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // The translator converts the Lua value at the top into the enum.
                    translator.Get(L, -1, out GarvaFen.EALUIWndLayer __gen_ret);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public string UIName
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "UIName");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // Converted while the value is still on the stack, since the pop below removes
                    // it.
                    string __gen_ret = LuaAPI.lua_tostring(L, -1);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public int UINameId
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "UINameId");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // The Lua value is read as an integer before the table and value are popped.
                    int __gen_ret = LuaAPI.xlua_tointeger(L, -1);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public GUISceneType SceneType
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    var translator = luaEnv.translator;
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "SceneType");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // The translator converts the field into GUISceneType the same way as
                    // wndLayer.
                    translator.Get(L, -1, out GUISceneType __gen_ret);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public bool isLoaded
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "isLoaded");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // lua_toboolean follows Lua truthiness: a missing (nil) field reads as false,
                    // and every value other than nil or false reads as true.
                    bool __gen_ret = LuaAPI.lua_toboolean(L, -1);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public System.DateTime LastCloseTime
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    var translator = luaEnv.translator;
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "LastCloseTime");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // The translator builds the DateTime from whatever Lua value the field holds.
                    translator.Get(L, -1, out System.DateTime  __gen_ret);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
        public bool isOpened
        {
            get {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.L;
                    
                    var oldTop = LuaAPI.lua_gettop(L);
                    LuaAPI.lua_getref(L, luaReference);
                    LuaAPI.xlua_pushasciistring(L, "isOpened");
                    if (0 != LuaAPI.xlua_pgettable(L, -2))
                        luaEnv.ThrowExceptionFromError(oldTop);
                    // Same truthiness rule as isLoaded: nil or false reads as false.
                    bool __gen_ret = LuaAPI.lua_toboolean(L, -1);
                    LuaAPI.lua_pop(L, 2);
                    return __gen_ret;
                }
            }
            
        }
        
		
    }
}
