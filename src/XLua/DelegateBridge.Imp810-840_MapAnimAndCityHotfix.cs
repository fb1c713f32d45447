/*
 * Forwards calls from C# into a single Lua function held by this bridge, and converts any result
 * back to a C# type. Each method takes the environment lock and pushes the error handler, then the
 * Lua function, then its arguments in parameter order. It then runs a protected call and turns a
 * nonzero status into an exception. If the call succeeds, it reads at most one result and cuts the
 * Lua stack back to its height before the call. The lock, raw state, translator, function
 * reference and handler reference are shared members of the class, so calls made through any of
 * these methods are serialized on one lock. The methods differ only in the number of parameters,
 * the push used for each parameter type and how the one result, if any, is converted.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with two objects and returns its first result converted to
        /// SLGGame.WCGSfxMono. The stack steps traced here are repeated by every other method in
        /// the class.
        /// </summary>
        public SLGGame.WCGSfxMono __Gen_Delegate_Imp810(object p0, object p1)
        {
            // The raw state and translator belong to the shared environment, so the lock is held
            // from the first push to the final stack reset.
            var _thisL = luaEnv.luaEnvLock;
            // Monitor.Enter comes before the try, so the finally releases only a lock that was
            // actually taken, even when the Lua call throws.
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                // The returned index is where the handler now sits, so errfunc - 1 is the stack
                // height before this call. For example, with 3 values already on the stack,
                // errfunc is 4, the function goes to 5 and p0 and p1 go to 6 and 7.
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must sit directly above the handler, because pcall expects the
                // function just below its arguments.
                LuaAPI.lua_getref(L, luaReference);
                // Arguments are pushed left to right, and that order becomes their order in the
                // Lua call.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // The count 2 matches the two pushed arguments, and 1 asks for exactly one result.
                // If the function returns nothing, the slot is filled with nil, and extra results
                // are dropped.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                // A nonzero status means the Lua function raised an error. ThrowExceptionFromError
                // receives the pre-call height, and the settop below is not reached on that path.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // pcall replaces the function and its arguments with the result, so the result
                // lands in the slot the function held: errfunc + 1, which is index 5 in the
                // example above. GetObject is given the target type so the translator can choose a
                // conversion for it.
                SLGGame.WCGSfxMono __gen_ret = (SLGGame.WCGSfxMono)translator.GetObject(L, errfunc + 1, typeof(SLGGame.WCGSfxMono));
                // Setting the top to errfunc - 1 pops both the result and the handler, which
                // restores the example stack to 3 values. That is why the result is read into a
                // local first.
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                // The finally releases the lock after the return value has been computed, and also
                // when an exception leaves the try.
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with seven arguments. p1, p2, p5 and p6 go as Lua integers, p3 as a 64-bit
        /// integer, and p0 and p4 through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp811(object p0, int p1, int p2, long p3, object p4, int p5, int p6)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				// xlua_pushinteger is used for each int parameter, and lua_pushint64 for each
				// long.
				LuaAPI.xlua_pushinteger(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
				// The long goes through lua_pushint64, so all 64 bits reach Lua rather than an
				// int-sized value.
				LuaAPI.lua_pushint64(L, p3);
                translator.PushAny(L, p4);
                
				LuaAPI.xlua_pushinteger(L, p5);
                
				LuaAPI.xlua_pushinteger(L, p6);
                
                // 7 must equal the number of values pushed after the function. A different count
                // would make pcall treat a different slot as the function. 0 requests no results.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                // With no results requested, only the handler remains above the old top, and this
                // call removes it.
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Same two-object call shape as Imp810, but the first result is converted to
        /// SLGGame.GUIWndWorldCityPointInfo.
        /// </summary>
        public SLGGame.GUIWndWorldCityPointInfo __Gen_Delegate_Imp812(object p0, object p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // The value is read at errfunc + 1 before the stack is cut back on the next line.
                // The explicit cast turns the object returned by GetObject into the declared
                // return type.
                SLGGame.GUIWndWorldCityPointInfo __gen_ret = (SLGGame.GUIWndWorldCityPointInfo)translator.GetObject(L, errfunc + 1, typeof(SLGGame.GUIWndWorldCityPointInfo));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Two objects in, and the first result comes back as SLGGame.GUIWndWorldMapGrid. The lock,
        /// the handler placement and the stack restore match the other object-returning methods.
        /// </summary>
        public SLGGame.GUIWndWorldMapGrid __Gen_Delegate_Imp813(object p0, object p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // The type passed to GetObject and the type of the cast are the same, so the
                // conversion the translator picks matches what this method returns.
                SLGGame.GUIWndWorldMapGrid __gen_ret = (SLGGame.GUIWndWorldMapGrid)translator.GetObject(L, errfunc + 1, typeof(SLGGame.GUIWndWorldMapGrid));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call passing an object, a boolean, an integer and a second object, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp814(object p0, bool p1, int p2, object p3)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				// lua_pushboolean passes a Lua boolean, so the Lua side sees true or false rather
				// than a number.
				LuaAPI.lua_pushboolean(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                // 4 counts p0 through p3. No result is requested, so nothing is read before the
                // stack reset.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// The Sfx argument is pushed with translator.Push, an overload chosen from its declared
        /// type, instead of PushAny. The result comes back as a UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp815(object p0, SLGGame.RefData.Sfx p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                // Two arguments: the object and the Sfx value. One result is requested and read at
                // errfunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errfunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Returns the first Lua result as a double, read directly from the stack without the
        /// translator.
        /// </summary>
        public double __Gen_Delegate_Imp816(object p0, object p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // nresults is 1, so the slot at errfunc + 1 exists even when the Lua function
                // returns nothing.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // Under standard Lua rules, lua_tonumber gives 0 for a value that is neither a
                // number nor a numeric string, so a nil result reads as 0.0.
                double __gen_ret = LuaAPI.lua_tonumber(L, errfunc + 1);
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// One object in, and the first result comes back as a Dictionary&lt;string,
        /// SLGGame.TexInfo&gt; built by the translator.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, SLGGame.TexInfo> __Gen_Delegate_Imp817(object p0)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // Only p0 is pushed after the function, so the argument count here is 1.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                System.Collections.Generic.Dictionary<string, SLGGame.TexInfo> __gen_ret = (System.Collections.Generic.Dictionary<string, SLGGame.TexInfo>)translator.GetObject(L, errfunc + 1, typeof(System.Collections.Generic.Dictionary<string, SLGGame.TexInfo>));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Passes an object, an Sfx value and a second object, and returns the Lua result as a
        /// System.Collections.IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp818(object p0, SLGGame.RefData.Sfx p1, object p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Sfx parameter uses the typed Push overload, while the two object parameters
                // around it use PushAny.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                // 3 counts p0, p1 and p2 in push order, and one result is requested.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errfunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Passes two SLGGame.RefData.EnumAttribute values through the translator's pusher for that
        /// enum type, and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp819(object p0, SLGGame.RefData.EnumAttribute p1, SLGGame.RefData.EnumAttribute p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                translator.PushSLGGameRefDataEnumAttribute(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // lua_toboolean treats only nil and false as false, so a Lua result of 0 or an
                // empty string returns true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errfunc + 1);
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Pushes an object and an EnumAttribute, and returns the first result as an int read with
        /// xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp820(object p0, SLGGame.RefData.EnumAttribute p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // The integer is read straight from errfunc + 1, with no translator involved,
                // before the stack is reset.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errfunc + 1);
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Two objects in, and the first result is converted through the translator to
        /// SLGGame.AnimState.
        /// </summary>
        public SLGGame.AnimState __Gen_Delegate_Imp821(object p0, object p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                // As in the other object-returning methods, the value is taken from the slot the
                // function occupied before pcall.
                SLGGame.AnimState __gen_ret = (SLGGame.AnimState)translator.GetObject(L, errfunc + 1, typeof(SLGGame.AnimState));
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call that passes an SLGGame.Actor2DAnimState through the pusher dedicated to that
        /// type.
        /// </summary>
        public void __Gen_Delegate_Imp822(object p0, SLGGame.Actor2DAnimState p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameActor2DAnimState(L, p1);
                
                // Two arguments and no result, so only the handler is left to remove afterwards.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Pushes an object and an EWCGAnimDirection, and returns a bool. As with lua_toboolean
        /// above, only nil or false gives false.
        /// </summary>
        public bool __Gen_Delegate_Imp823(object p0, EWCGAnimDirection p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEWCGAnimDirection(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errfunc + 1);
                LuaAPI.lua_settop(L, errfunc-1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void form of the previous call, with the same object and EWCGAnimDirection arguments in
        /// the same order.
        /// </summary>
        public void __Gen_Delegate_Imp824(object p0, EWCGAnimDirection p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEWCGAnimDirection(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with two objects followed by an EWCGAnimDirection, which is pushed last by its
        /// own pusher.
        /// </summary>
        public void __Gen_Delegate_Imp825(object p0, object p1, EWCGAnimDirection p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushEWCGAnimDirection(L, p2);
                
                // 3 matches the three pushes p0, p1 and p2, and no result is requested.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with six arguments. Two enums each go through their own pusher, two objects go
        /// through PushAny, and a boolean comes last.
        /// </summary>
        public void __Gen_Delegate_Imp826(object p0, EWCGActorState p1, EWCGAnimDirection p2, object p3, object p4, bool p5)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEWCGActorState(L, p1);
                translator.PushEWCGAnimDirection(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
				LuaAPI.lua_pushboolean(L, p5);
                
                // 6 counts p0 to p5. Each push above adds exactly one stack value.
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call that passes an SLGGame.RefData.EnumHeroQuality through the translator's pusher
        /// for that enum.
        /// </summary>
        public void __Gen_Delegate_Imp827(object p0, SLGGame.RefData.EnumHeroQuality p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumHeroQuality(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call passing an object and a double. lua_pushnumber hands the double to Lua as a
        /// number.
        /// </summary>
        public void __Gen_Delegate_Imp828(object p0, double p1)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.lua_pushnumber(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with two bytes. Each byte widens to int for xlua_pushinteger, so Lua receives
        /// values from 0 to 255.
        /// </summary>
        public void __Gen_Delegate_Imp829(object p0, byte p1, byte p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.xlua_pushinteger(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
                // 3 counts the object and the two bytes.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with an object, an SLGGame.CreateNameType pushed by its own pusher, and a
        /// second object.
        /// </summary>
        public void __Gen_Delegate_Imp830(object p0, SLGGame.CreateNameType p1, object p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameCreateNameType(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with an object, an integer and an SLGGame.CheckNameResEnum, pushed in that
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp831(object p0, int p1, SLGGame.CheckNameResEnum p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.xlua_pushinteger(L, p1);
                translator.PushSLGGameCheckNameResEnum(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with a long, two ints and a bool after the object. The long again uses
        /// lua_pushint64 so no bits are lost.
        /// </summary>
        public void __Gen_Delegate_Imp832(object p0, long p1, int p2, int p3, bool p4)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.lua_pushint64(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
				LuaAPI.xlua_pushinteger(L, p3);
                
				LuaAPI.lua_pushboolean(L, p4);
                
                // 5 counts p0 through p4.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with two integers and a trailing boolean after the object.
        /// </summary>
        public void __Gen_Delegate_Imp833(object p0, int p1, int p2, bool p3)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.xlua_pushinteger(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
				LuaAPI.lua_pushboolean(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with a Vector2 and a Vector3. Each is pushed with its own translator method,
        /// picked at compile time from the parameter type, instead of PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp834(object p0, UnityEngine.Vector2 p1, UnityEngine.Vector3 p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                // Three arguments: the object and the two vectors, in that order.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with seven arguments: an object, a long, an int, a float and three more ints.
        /// </summary>
        public void __Gen_Delegate_Imp835(object p0, long p1, int p2, float p3, int p4, int p5, int p6)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.lua_pushint64(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
				// The float widens to double for lua_pushnumber, so Lua sees the float's exact
				// binary value. For example, 0.1f arrives as 0.100000001490116119384765625.
				LuaAPI.lua_pushnumber(L, p3);
                
				LuaAPI.xlua_pushinteger(L, p4);
                
				LuaAPI.xlua_pushinteger(L, p5);
                
				LuaAPI.xlua_pushinteger(L, p6);
                
                // 7 counts p0 through p6. The long, float and int pushes each add one value.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with an object, an SLGGame.CityBuildingState pushed by its own pusher, and an
        /// integer.
        /// </summary>
        public void __Gen_Delegate_Imp836(object p0, SLGGame.CityBuildingState p1, int p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameCityBuildingState(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with an object, an integer and a boolean.
        /// </summary>
        public void __Gen_Delegate_Imp837(object p0, int p1, bool p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.xlua_pushinteger(L, p1);
                
				LuaAPI.lua_pushboolean(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with three booleans after the object, each pushed as a Lua boolean.
        /// </summary>
        public void __Gen_Delegate_Imp838(object p0, bool p1, bool p2, bool p3)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.lua_pushboolean(L, p1);
                
				LuaAPI.lua_pushboolean(L, p2);
                
				LuaAPI.lua_pushboolean(L, p3);
                
                // 4 counts the object and the three booleans.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with an object, an SLGGame.DailyRefreshValueType pushed by its own pusher, and
        /// an integer.
        /// </summary>
        public void __Gen_Delegate_Imp839(object p0, SLGGame.DailyRefreshValueType p1, int p2)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameDailyRefreshValueType(L, p1);
                
				LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
                
        
        /// <summary>
        /// Void call with two floats and a long after the object. The floats widen to double and
        /// the long goes through lua_pushint64.
        /// </summary>
        public void __Gen_Delegate_Imp840(object p0, float p1, float p2, long p3)
        {
            var _thisL = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_thisL);
            try {
                
                RealStatePtr L = luaEnv.rawL;
                int errfunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
				LuaAPI.lua_pushnumber(L, p1);
                
				LuaAPI.lua_pushnumber(L, p2);
                
				LuaAPI.lua_pushint64(L, p3);
                
                // 4 counts p0 to p3. The stack is then cut back to the pre-call height, as in
                // every method above.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errfunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errfunc - 1);
                
                LuaAPI.lua_settop(L, errfunc-1);
            } finally {
                System.Threading.Monitor.Exit(_thisL);
            }
        }
        
    }
}
