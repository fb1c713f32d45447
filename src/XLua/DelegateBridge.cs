/*
 * Lets C# delegates call one Lua function that this object holds by reference. Each
 * __Gen_Delegate_ImpN method handles one delegate signature, and every one runs the same sequence
 * while holding the environment's luaEnvLock. It pushes the error handler with load_error_func,
 * then pushes the target function from luaReference, then the arguments left to right. It runs
 * lua_pcall with matching argument and result counts and turns a nonzero status into a C#
 * exception. Otherwise it converts any results and resets the stack to its height before the
 * handler was pushed. Plain values go through LuaDLL calls; objects, structs, enums and arrays go
 * through the environment's ObjectTranslator.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Static, so one array is shared by every bridge instance. It starts as a zero-length
        /// array rather than null, so code that walks it can loop without a null check.
        /// </summary>
        internal static DelegateBridge[] DelegateBridgeList = new DelegateBridge[0];

        /// <summary>
        /// Reads false until the static constructor below runs. The runtime runs that constructor
        /// once, before the class is first used, so any reader that reaches this field through the
        /// class sees true. It is public and writable, so other code can still change it
        /// afterwards.
        /// </summary>
        public static bool Gen_Flag = false;
        static DelegateBridge()
        {
            Gen_Flag = true;
        }
        
        private int _oldTop;
        
        private Stack<int> _stack = new Stack<int>();
        /// <summary>
        /// Hands the reference and the environment to the base class. The invokers below read
        /// luaEnv, luaReference and errorFuncRef, all of which come from DelegateBridgeBase.
        /// </summary>
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
        
        
    	
        /// <summary>
        /// Calls the Lua function with no arguments and drops anything it returns. Stack trace that
        /// holds for every invoker: if the stack holds 5 values, load_error_func leaves the handler
        /// at 6, so errFunc is 6. The function goes to 7 and its arguments follow it. The final
        /// lua_settop(L, 5) brings the stack back to its starting height.
        /// </summary>
        public void __Gen_Delegate_Imp0()
        {
            // Reads the luaEnv field once, so the lock, the state pointer and the error call below
            // all use the same environment instance even if the field changes meanwhile.
            var _luaEnv = luaEnv;
            // The lock object belongs to the environment, so all bridges sharing one LuaEnv take
            // turns. Without it, two threads could push onto the same Lua stack and break each
            // other's index arithmetic.
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                // Every index below is computed from errFunc: errFunc - 1 is the height before the
                // call, and errFunc + 1 is where the function, and later its first result, sits.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // Pushes the Lua function stored under luaReference on top of the handler, at
                // errFunc + 1.
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                // The counts tell lua_pcall to take 0 arguments and keep 0 results. Passing
                // errFunc makes Lua run the handler at that index on a runtime error before the
                // call returns.
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 0, errFunc);
                // A nonzero status means the call failed and the error value sits on the stack.
                // ThrowExceptionFromError receives the pre-call height errFunc - 1 along with the
                // state.
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // With 0 results kept, only the handler remains above the old top. Setting the top
                // to errFunc - 1 pops it, so repeated calls do not grow the stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Sends two doubles to Lua and returns one number as a double.
        /// </summary>
        public double __Gen_Delegate_Imp1(double p0, double p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments are pushed in parameter order, so Lua receives p0 as its first
                // parameter and p1 as its second.
                LuaDLL.Lua.lua_pushnumber(L,p0);
                LuaDLL.Lua.lua_pushnumber(L,p1);
                
                
                // The argument count 2 must equal the number of values pushed above, or Lua would
                // treat a pushed value as the function. The result count 1 makes Lua drop extra
                // return values, or supply nil when there are none, so exactly one value is left.
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_pcall removes the function and its arguments and puts the results where the
                // function was, so with errFunc = 6 the result is at 7, errFunc + 1. It must be
                // read before lua_settop, which discards that slot.
                double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Sends one int and returns one int, using the xlua integer push and read pair.
        /// </summary>
        public int __Gen_Delegate_Imp2(int p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Reads the single result from the slot the function occupied before the call.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns the function's single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp3()
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The value is copied into a .NET string here, before lua_settop pops the Lua
                // value it was read from.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Returns the function's result as a GameObject. The translator is fetched because an
        /// object result cannot be read with a plain LuaDLL call.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp4()
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The cast throws InvalidCastException if the translator returns an object of
                // another type; a null result passes through as null.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Like the GameObject invoker, but it asks for typeof(object), so the value is returned
        /// uncast, as the translator produced it.
        /// </summary>
        public object __Gen_Delegate_Imp5()
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes one object argument and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp6(object p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The declared type is only object, so PushAny picks how to represent p0 in Lua
                // from the value itself.
                translator.PushAny(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one int and discards results; apart from the result count 0 it matches the
        /// int-to-int invoker.
        /// </summary>
        public void __Gen_Delegate_Imp7(int p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one bool as a Lua boolean and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp8(bool p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushboolean(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one string and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp9(string p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushstring gives Lua a copy of the text, so p0 does not have to outlive the
                // call.
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one double as a Lua number and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp10(double p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L,p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Does the same for a float argument; it goes through the same lua_pushnumber call as the
        /// double version.
        /// </summary>
        public void __Gen_Delegate_Imp11(float p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L,p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one Vector2 and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp12(UnityEngine.Vector2 p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
				// The struct goes through a translator method made for Vector2 instead of the
				// general Push.
				translator.PushUnityEngineVector2(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one GameObject and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp13(UnityEngine.GameObject p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Reference-type arguments go through translator.Push, which decides how the
                // object appears in Lua.
                translator.Push(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Sends one int and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp14(int p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_toboolean follows Lua truth rules: only nil and false give false, so a Lua 0
                // or an empty string comes back as true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Sends two ints and returns one int. The order of the two pushes fixes which one Lua sees
        /// first.
        /// </summary>
        public int __Gen_Delegate_Imp15(int p0, int p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes one UnityEngine.Object through translator.Push and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp16(UnityEngine.Object p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes one InitializationStatus value and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp17(GooglePlayGames.BasicApi.Nearby.InitializationStatus p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
				// This type gets its own translator push method rather than the general Push.
				translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes an Invitation object and a bool, pushed in that order; the argument count 2
        /// matches the two pushes.
        /// </summary>
        public void __Gen_Delegate_Imp18(GooglePlayGames.BasicApi.Multiplayer.Invitation p0, bool p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Same shape as the Invitation invoker, with a TurnBasedMatch as the first argument.
        /// </summary>
        public void __Gen_Delegate_Imp19(GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch p0, bool p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes four arguments: two objects through Push and two Vector2 values through the
        /// struct push, so Lua receives them in the order p0, p1, p2, p3.
        /// </summary>
        public void __Gen_Delegate_Imp20(GarvaFen.ALGUIBaseWnd p0, GarvaFen._AALGUIDragItemInfo p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                translator.PushUnityEngineVector2(L, p2);
                translator.PushUnityEngineVector2(L, p3);
                
                
                // The argument count 4 has to track the four pushes above. Adding or removing an
                // argument means changing this number too.
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes the window and drag-info objects, in that order, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp21(GarvaFen.ALGUIBaseWnd p0, GarvaFen._AALGUIDragItemInfo p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes a window object followed by a bool and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp22(GarvaFen.ALGUIBaseWnd p0, bool p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes a single window object and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp23(GarvaFen.ALGUIBaseWnd p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes two ints and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp24(int p0, int p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes three floats as Lua numbers in parameter order and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp25(float p0, float p1, float p2)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L,p0);
                LuaDLL.Lua.lua_pushnumber(L,p1);
                LuaDLL.Lua.lua_pushnumber(L,p2);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Sends a string and uses two results: the first becomes the returned byte array and the
        /// second is written back into the ref parameter.
        /// </summary>
        public byte[] __Gen_Delegate_Imp26(ref string p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                
                // Asking for 2 results fixes the layout: with errFunc = 6 the first result lands
                // at 7 and the second at 8, with nil filling any value Lua did not return.
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Both results are read before lua_settop below, because that call removes the
                // slots at errFunc + 1 and errFunc + 2.
                p0 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes a raw pointer and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp27(IntPtr p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushlightuserdata hands Lua the pointer value itself; Lua does not copy or
                // free the memory it points to.
                LuaDLL.Lua.lua_pushlightuserdata(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes a pointer and an int and returns a bool using Lua truth rules.
        /// </summary>
        public bool __Gen_Delegate_Imp28(IntPtr p0, int p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushlightuserdata(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes a pointer, an int and an object, and returns the single result as an uncast
        /// object.
        /// </summary>
        public object __Gen_Delegate_Imp29(IntPtr p0, int p1, object p2)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushlightuserdata(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // The third argument is typed object, so PushAny chooses its Lua representation
                // from the runtime value.
                translator.PushAny(L, p2);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes an IAsyncResult and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp30(System.IAsyncResult p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The parameter is an interface type, so PushAny lets the object's actual runtime
                // type decide how it is pushed.
                translator.PushAny(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Sends a Color and a float, and reads one result back as a Color.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp31(UnityEngine.Color p0, float p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
				// The Color goes through a translator method made for that struct, and the float
				// follows it as the second argument.
				translator.PushUnityEngineColor(L, p0);
                
                LuaDLL.Lua.lua_pushnumber(L,p1);
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The out overload of translator.Get fills the Color struct from the result slot
                // at errFunc + 1, before lua_settop drops it.
                UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes a bool and then a string, in parameter order, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp32(bool p0, string p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushboolean(L, p0);
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes a status code and a PlayerStats object and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp33(GooglePlayGames.BasicApi.CommonStatusCodes p0, GooglePlayGames.BasicApi.PlayerStats p1)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
				// The enum argument uses its own translator push, while the PlayerStats object
				// that follows goes through the general Push.
				translator.PushGooglePlayGamesBasicApiCommonStatusCodes(L, p0);
                translator.Push(L, p1);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Passes an array of user profiles and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp34(UnityEngine.SocialPlatforms.IUserProfile[] p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The whole array goes through one Push call and counts as one Lua argument, which
                // matches the argument count 1 below.
                translator.Push(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        /// <summary>
        /// Same shape as the profile-array invoker, for an array of Achievement objects passed as
        /// one argument.
        /// </summary>
        public void __Gen_Delegate_Imp35(GooglePlayGames.BasicApi.Achievement[] p0)
        {
            var _luaEnv = luaEnv;
            lock(_luaEnv.luaEnvLock)
            {nint L = _luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = _luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                var __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    _luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                
                
            }
        }
        
        
    }
}
