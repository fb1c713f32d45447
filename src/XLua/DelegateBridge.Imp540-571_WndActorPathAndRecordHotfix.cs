/*
 * Each method routes one C# call shape to the Lua function held in luaReference, so C# code can
 * run Lua code through a delegate of that shape. Every method runs the same sequence. It takes
 * luaEnv.luaEnvLock, pushes the error handler, then pushes the referenced function and the
 * arguments, each converted by its C# type. It then runs lua_pcall and throws if the status is
 * nonzero. If there is a result, it reads the single value just above the handler and cuts the
 * stack back to its starting height. The lock covers the whole sequence and is released in
 * finally, so calls on one environment from different threads never interleave their stack work.
 * The methods differ only in parameter types, argument count and how the result is read back.
 */
using System;
using XLua;
using UnityEngine;
using RealStatePtr = System.IntPtr;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the Lua function with p0 and a layer enum and returns its single result as a
        /// Canvas. The stack arithmetic traced here holds for every method below. With three values
        /// already on the stack, the handler lands at index 4 (errFunc), the function at 5 and the
        /// two arguments at 6 and 7. After lua_pcall the one result replaces the function at 5,
        /// which is errFunc + 1. lua_settop(L, 3), which is errFunc - 1, then removes both handler
        /// and result.
        /// </summary>
        public UnityEngine.Canvas __Gen_Delegate_Imp540(object p0,GarvaFen.EALUIWndLayer p1)
        {
            // The lock comes from the Lua environment, so every bridge on the same environment
            // contends for it. Monitor is re-entrant, so a Lua function that calls back into
            // another bridge on the same thread does not block itself.
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                // The code treats the returned value as the stack index of the pushed handler.
                // Everything pushed afterwards sits above it, which is what makes errFunc + 1 and
                // errFunc - 1 point at the result slot and the original top.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to go on the stack before its arguments, because lua_pcall
                // takes the callee from just below the top nargs values.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 is typed object, so PushAny chooses the conversion from the runtime type of
                // the value.
                translator.PushAny(L, p0);
                // The enum goes through a push method specific to its type instead of PushAny.
                translator.PushGarvaFenEALUIWndLayer(L, p1);
                
                // This is 2 arguments and 1 result. Lua adjusts the returned values to exactly
                // one, padding with nil when the function returns nothing and dropping any extras.
                // Passing errFunc makes the handler run on error while the failing call's context
                // is still available.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read at errFunc + 1 with the target type supplied to the
                // translator, then cast to Canvas.
                UnityEngine.Canvas __gen_ret = (UnityEngine.Canvas)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Canvas));
                // Removes the handler and the result. Without this, each call would leave two
                // extra values on the shared Lua stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                // Runs on both the normal return and the throw, so a failing Lua call cannot leave
                // the environment locked for other threads.
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes the same two arguments as the Canvas variant above, but the single result comes
        /// back as a Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp541(object p0,GarvaFen.EALUIWndLayer p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushGarvaFenEALUIWndLayer(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast to Transform applies to whatever the translator produced for the
                // requested type.
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns one result. Requesting typeof(object) leaves the C# value
        /// in whatever form the translator maps the Lua result to, so any narrowing is up to the
        /// caller.
        /// </summary>
        public object __Gen_Delegate_Imp542(object p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Passes p0 and a rotation and asks for zero results. After a successful call only the
        /// handler sits above errFunc - 1, and lua_settop removes it.
        /// </summary>
        public void __Gen_Delegate_Imp543(object p0,UnityEngine.Quaternion p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Quaternion struct has its own push method instead of going through PushAny.
                translator.PushUnityEngineQuaternion(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes four arguments and returns nothing. The three ints follow p0 in parameter order,
        /// so the Lua function sees them as its second to fourth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp544(object p0,int p1,int p2,int p3)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Each int goes through xlua_pushinteger, so it reaches Lua as an integer rather
                // than a float number.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes five arguments and returns nothing. The parameter order p0 to p4 is the order the
        /// Lua function receives them.
        /// </summary>
        public void __Gen_Delegate_Imp545(object p0,long p1,EWCGActorState p2,EWCGAnimDirection p3,bool p4)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // lua_pushint64 carries the full 64-bit long. Converting it to a double would
                // round values above 2^53, for example 9007199254740993 would arrive as
                // 9007199254740992.
                LuaDLL.Lua.lua_pushint64(L, p1);
                translator.PushEWCGActorState(L, p2);
                translator.PushEWCGAnimDirection(L, p3);
                // The bool reaches Lua as a boolean, not as 0 or 1, so Lua code must test it as
                // true or false.
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Has the same layout as the previous method except that the fifth argument is a second
        /// direction enum instead of a bool. p3 and p4 are pushed in that order, so Lua receives
        /// them as its fourth and fifth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp546(object p0,long p1,EWCGActorState p2,EWCGAnimDirection p3,EWCGAnimDirection p4)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                translator.PushEWCGActorState(L, p2);
                translator.PushEWCGAnimDirection(L, p3);
                translator.PushEWCGAnimDirection(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0 and two booleans, pushed in order, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp547(object p0,bool p1,bool p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // This is three arguments in total, counting p0, and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, an actor state enum and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp548(object p0,EWCGActorState p1,float p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEWCGActorState(L, p1);
                // The float is widened to a Lua number. The widening is exact, so 0.1f arrives as
                // 0.100000001490116..., not 0.1.
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns a Quaternion read from the Lua result.
        /// </summary>
        public UnityEngine.Quaternion __Gen_Delegate_Imp549(object p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The Quaternion is filled through the translator's out-parameter Get instead of
                // GetObject plus a cast. It is read before lua_settop, which would otherwise
                // discard the value.
                UnityEngine.Quaternion __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0 and an int and returns the Lua result as a Sprite.
        /// </summary>
        public UnityEngine.Sprite __Gen_Delegate_Imp550(object p0,int p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result slot is errFunc + 1 here too, since exactly one result was requested.
                UnityEngine.Sprite __gen_ret = (UnityEngine.Sprite)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Sprite));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, a float, a second object and a bool, and returns nothing. p2 goes through
        /// PushAny like p0, so its conversion also depends on its runtime type.
        /// </summary>
        public void __Gen_Delegate_Imp551(object p0,float p1,object p2,bool p3)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the Canvas and Transform variants but asks for no result. A
        /// nonzero pcall status is still turned into an exception.
        /// </summary>
        public void __Gen_Delegate_Imp552(object p0,GarvaFen.EALUIWndLayer p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushGarvaFenEALUIWndLayer(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, a long and a float, and returns nothing. The long keeps all 64 bits through
        /// lua_pushint64, while the float is widened to a number.
        /// </summary>
        public void __Gen_Delegate_Imp553(object p0,long p1,float p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes five arguments in the order object, long, float, object, bool, and returns
        /// nothing. Reordering these pushes would shift every value into a different Lua parameter.
        /// </summary>
        public void __Gen_Delegate_Imp554(object p0,long p1,float p2,object p3,bool p4)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns the Lua result as an AStarPoint.
        /// </summary>
        public SLGGame.AStarPoint __Gen_Delegate_Imp555(object p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is given the AStarPoint type so the translator converts toward it
                // before the cast.
                SLGGame.AStarPoint __gen_ret = (SLGGame.AStarPoint)translator.GetObject(L, errFunc + 1, typeof(SLGGame.AStarPoint));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0 and two ints and returns a bool from the Lua result.
        /// </summary>
        public bool __Gen_Delegate_Imp556(object p0,int p1,int p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
                // return of 0 therefore yields true, and returning nothing yields false through
                // the padded nil.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the bool variant above, but the result is read back as an
        /// AStarPoint.
        /// </summary>
        public SLGGame.AStarPoint __Gen_Delegate_Imp557(object p0,int p1,int p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.AStarPoint __gen_ret = (SLGGame.AStarPoint)translator.GetObject(L, errFunc + 1, typeof(SLGGame.AStarPoint));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes three object arguments, each converted by runtime type, and returns an int from
        /// the Lua result.
        /// </summary>
        public int __Gen_Delegate_Imp558(object p0,object p1,object p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The integer is copied out of the result slot before lua_settop discards it.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// The ref parameter makes a round trip. The current p3 is passed in as the fourth
        /// argument, and the Lua function's single return value replaces it.
        /// </summary>
        public void __Gen_Delegate_Imp559(object p0,object p1,object p2,ref SLGGame.AStarPoint p3)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // p3 is pushed through the translator's general Push, not PushAny.
                translator.Push(L, p3);
                
                // Four arguments and one result. The result slot, not any change Lua makes to the
                // fourth argument, is what becomes the new p3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This runs only after a successful call. If lua_pcall fails, the exception leaves
                // p3 holding the caller's original value.
                p3 = (SLGGame.AStarPoint)translator.GetObject(L, errFunc + 1, typeof(SLGGame.AStarPoint));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, a bool and two objects in that order, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp560(object p0,bool p1,object p2,object p3)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // This is four arguments in total, counting p0, and no results.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, an int and a CityMap, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp561(object p0,int p1,SLGGame.RefData.CityMap p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                // CityMap goes through the translator's Push rather than PushAny, which selects
                // the conversion from the declared parameter type.
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns the Lua result as a US2FS_ActorProperties.
        /// </summary>
        public US2FS.US2FS_ActorProperties __Gen_Delegate_Imp562(object p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                US2FS.US2FS_ActorProperties __gen_ret = (US2FS.US2FS_ActorProperties)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_ActorProperties));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, an attribute enum and a float, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp563(object p0,SLGGame.RefData.EnumAttribute p1,float p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The attribute enum has its own push method, as with the other enum parameters.
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0 and an attribute enum and returns a bool. The same truthiness applies: only nil
        /// or false from Lua gives false.
        /// </summary>
        public bool __Gen_Delegate_Imp564(object p0,SLGGame.RefData.EnumAttribute p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0, an attribute enum and an FP value, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp565(object p0,SLGGame.RefData.EnumAttribute p1,TrueSync.FP p2)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                // The FP value goes through translator.Push and is not turned into a Lua number
                // here, so Lua receives whatever representation the translator uses for FP.
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes p0 and an attribute enum and returns an FP read from the Lua result.
        /// </summary>
        public TrueSync.FP __Gen_Delegate_Imp566(object p0,SLGGame.RefData.EnumAttribute p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameRefDataEnumAttribute(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // FP is read with the generic out-parameter Get, mirroring how it is pushed in the
                // method above, and it is read before the stack is trimmed.
                TrueSync.FP __gen_ret;translator.Get<TrueSync.FP>(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// The first parameter here is a RecordHead rather than an object. It goes through the
        /// translator's Push, the second argument through PushAny, and nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp567(SLGBattle.RecordHead p0,object p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Passes a RecordHead to the Lua function and returns its result as a US2FS_RecordHead, so
        /// the mapping between the two forms is decided on the Lua side.
        /// </summary>
        public US2FS.US2FS_RecordHead __Gen_Delegate_Imp568(SLGBattle.RecordHead p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // One result was requested, so the converted head comes from errFunc + 1.
                US2FS.US2FS_RecordHead __gen_ret = (US2FS.US2FS_RecordHead)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_RecordHead));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Has the same layout as the RecordHead variant that takes an object, applied to
        /// RecordData: typed first argument, object second argument, no result.
        /// </summary>
        public void __Gen_Delegate_Imp569(SLGBattle.RecordData p0,object p1)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Passes a RecordData to the Lua function and returns its result as a US2FS_RecordData.
        /// </summary>
        public US2FS.US2FS_RecordData __Gen_Delegate_Imp570(SLGBattle.RecordData p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is converted and cast before lua_settop removes it from the stack.
                US2FS.US2FS_RecordData __gen_ret = (US2FS.US2FS_RecordData)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_RecordData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
        /// <summary>
        /// Takes one argument and returns the Lua result as a US2FS_BattleRecord.
        /// </summary>
        public US2FS.US2FS_BattleRecord __Gen_Delegate_Imp571(object p0)
        {
            object __gen_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_lock);
            
            try
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the single result from errFunc + 1 with the target type supplied before
                // the cast.
                US2FS.US2FS_BattleRecord __gen_ret = (US2FS.US2FS_BattleRecord)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_BattleRecord));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            finally
            {
                System.Threading.Monitor.Exit(__gen_lock);
            }
        }
        
    }
}
