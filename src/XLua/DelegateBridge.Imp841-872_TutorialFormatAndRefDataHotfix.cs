/*
 * Forwards calls from C# to a Lua function held by reference and converts the arguments and return
 * values between the two runtimes, with each method fixed to one parameter and return signature.
 * Every method runs the same sequence under luaEnv.luaEnvLock: push the error handler loaded from
 * errorFuncRef, push the function held in luaReference, push the arguments in declaration order,
 * run lua_pcall, convert any result, then reset the stack top. All of them share the Lua state
 * luaEnv.rawL and luaEnv.translator, which pushes and reads the types the raw LuaAPI calls do not
 * cover. A failed Lua call is raised as a managed exception through luaEnv.ThrowExceptionFromError
 * instead of producing a return value.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua
{
    using UnityEngine;
    using System.Collections.Generic;
    using DG.Tweening;
    
    
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with an arbitrary object and a tutorial trigger value and asks
        /// for no results, so after the call only the stack needs restoring.
        /// </summary>
        public void __Gen_Delegate_Imp841(object p0, SLGGame.SLGTutorialTriggerType p1)
        {
            // The lock makes the whole push, call, read and reset sequence one step for any thread
            // using this Lua state; if two calls interleaved, their pushes would mix and the fixed
            // stack offsets below would point at the wrong slots.
            lock (luaEnv.luaEnvLock)
            {
                // The raw state pointer is the stack every LuaAPI call below reads and writes.
                RealStatePtr L = luaEnv.rawL;
                
                // Pushes the error handler and keeps its stack index, which anchors every later
                // offset: if the stack held nothing before, errFunc is 1, the function sits at 2,
                // the arguments at 3 and up, and a single result lands at 2, which is errFunc + 1.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed after the handler and before the arguments, because
                // lua_pcall finds the callee directly below its nargs arguments.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum goes through the translator's dedicated pusher for this type instead of
                // the generic PushAny used for the object argument.
                translator.PushSLGGameSLGTutorialTriggerType(L, p1);
                
                // Two arguments and zero results; errFunc tells lua_pcall which stack slot holds
                // the handler to run if the Lua code raises an error.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                // A nonzero status means the Lua call failed; errFunc - 1 is passed as the stack
                // level to return to, the same level the success path restores below.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Setting the top to errFunc - 1 removes the handler as well as anything left
                // above it, so the stack ends at the height it had on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Same call pattern with three arguments and no result: an object, a 64-bit integer and a
        /// Vector3.
        /// </summary>
        public void __Gen_Delegate_Imp842(object p0, long p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The long is pushed with the 64-bit integer pusher rather than as a double, which
                // matters for values above what a double holds exactly.
                LuaAPI.lua_pushint64(L, p1);
                // The Vector3 uses the translator's typed pusher for that struct.
                translator.PushUnityEngineVector3(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes every element of the array as a separate Lua argument, so the Lua function
        /// receives a variable argument list, and reads back one string.
        /// </summary>
        public string __Gen_Delegate_Imp843(object[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // A null array pushes nothing and the call proceeds with zero arguments rather
                // than failing.
                if (p0 != null)
                {
                    // Elements are pushed in array order, so p0[0] becomes the first Lua argument;
                    // each element goes through PushAny, whatever its runtime type.
                    for (int __gen_i = 0; __gen_i < p0.Length; ++__gen_i) { 
                    translator.PushAny(L, p0[__gen_i]);
                    }
                }
                
                // The argument count must match what was pushed: for an array of three elements
                // nargs is 3, for a null array it is 0, and for an empty array the loop pushes
                // nothing and the length is also 0.
                int __gen_error = LuaAPI.lua_pcall(L, p0 != null ? p0.Length : 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With one result requested, the result replaces the function in the slot above
                // the handler, which is why it is read at errFunc + 1; the string is copied out
                // before the reset below discards that slot.
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one 64-bit integer and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp844(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // The 64-bit pusher keeps the full long value instead of converting it to a Lua
                // number first.
                LuaAPI.lua_pushint64(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // If the Lua function returns nil or something other than a string or number,
                // lua_tostring has nothing to convert and the caller gets null.
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one double and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp845(double p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // A double maps directly onto a Lua number, so no translator is needed and none is
                // fetched.
                LuaAPI.lua_pushnumber(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a hero quality value and reads back a guild flag struct from the single result.
        /// </summary>
        public SLGGame.RefData.StructGuildFlag __Gen_Delegate_Imp846(SLGGame.RefData.EnumHeroQuality p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumHeroQuality(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.RefData.StructGuildFlag gen_ret;
                // The out overload of Get fills a struct from the result slot; it must run before
                // lua_settop, which pops that slot.
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two ints and returns the Lua result as a string; the arguments arrive in Lua in
        /// the same order, p0 first.
        /// </summary>
        public string __Gen_Delegate_Imp847(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a DateTime and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp848(System.DateTime p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // DateTime has no dedicated LuaAPI pusher, so it goes through the translator's
                // general Push overload.
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two DateTime values and reads a double back, with p0 as the first Lua argument.
        /// </summary>
        public double __Gen_Delegate_Imp849(System.DateTime p0, System.DateTime p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields 0 when the result is not a number, so a nil or non-numeric
                // return from Lua comes back as 0.0 rather than raising an error.
                double gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and a bool and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp850(int p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts its single result to a DateTime.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp851()
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // Zero arguments, one result, so the stack above the handler holds just the
                // function before the call and just the result after it.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.DateTime gen_ret;
                // The translator fills the DateTime from the slot at errFunc + 1, the same offset
                // used for every single-result call here.
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a map object element and returns the Lua result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp852(MapObjectElement p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushMapObjectElement(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Lua numbers are read as double and then narrowed, so the returned float can lose
                // precision: for example 0.1 comes back as the nearest float, not the exact
                // double.
                float gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a bool and reads an int back.
        /// </summary>
        public int __Gen_Delegate_Imp853(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // The bool becomes a Lua boolean, so Lua sees true or false and not 1 or 0.
                LuaAPI.lua_pushboolean(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Maps an army kind value to a skill target value through the Lua function.
        /// </summary>
        public SLGGame.RefData.EnumSkillTarget __Gen_Delegate_Imp854(SLGGame.RefData.EnumArmyKindType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumArmyKindType(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.RefData.EnumSkillTarget gen_ret;
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a dictionary of int
        /// keys to passive select docs.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, SLGGame.RefData.PassiveSelectDoc> __Gen_Delegate_Imp855()
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the result slot to the requested dictionary type and the cast
                // gives the caller the concrete type; the read comes before lua_settop pops the
                // slot.
                System.Collections.Generic.Dictionary<int, SLGGame.RefData.PassiveSelectDoc> gen_ret = (System.Collections.Generic.Dictionary<int, SLGGame.RefData.PassiveSelectDoc>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, SLGGame.RefData.PassiveSelectDoc>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and an army kind value and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp856(int p0, SLGGame.RefData.EnumArmyKindType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushSLGGameRefDataEnumArmyKindType(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a
                // returned 0 or empty string comes back as true.
                bool gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Maps a passive effect type to an attribute value through the Lua function.
        /// </summary>
        public SLGGame.RefData.EnumAttribute __Gen_Delegate_Imp857(SLGGame.RefData.EnumPassiveEffectType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumPassiveEffectType(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.RefData.EnumAttribute gen_ret;
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a hero quality value and an arbitrary object and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp858(SLGGame.RefData.EnumHeroQuality p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumHeroQuality(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and an arbitrary object and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp859(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // PushAny picks the Lua representation from the object's runtime type, so p1 may
                // be any managed value.
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a quality value and an arbitrary object and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp860(SLGGame.RefData.EnumQuality p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumQuality(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a city type and an int and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp861(SLGGame.RefData.EnumCityType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumCityType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The int is read from the same errFunc + 1 slot and converted with the LuaAPI
                // integer reader.
                int gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one float and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp862(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // The float is widened to double for lua_pushnumber, so Lua sees the float's exact
                // value rather than a rounded decimal: 0.1f arrives as roughly 0.100000001.
                LuaAPI.lua_pushnumber(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a hero type and an int and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp863(SLGGame.RefData.EnumHeroType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumHeroType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int and a science plus type and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp864(int p0, SLGGame.RefData.EnumSciencePlusType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushSLGGameRefDataEnumSciencePlusType(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the previous method but reads the result into a
        /// ScienceTypeValue struct instead of a string.
        /// </summary>
        public SLGGame.ScienceTypeValue __Gen_Delegate_Imp865(int p0, SLGGame.RefData.EnumSciencePlusType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushSLGGameRefDataEnumSciencePlusType(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.ScienceTypeValue gen_ret;
                // The struct is filled by the translator before the stack reset discards the
                // result.
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, an int and a science plus type and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp866(object p0, int p1, SLGGame.RefData.EnumSciencePlusType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushSLGGameRefDataEnumSciencePlusType(L, p2);
                
                // Three arguments and zero results, so after a successful call nothing sits above
                // the handler and the reset only removes the handler.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes a hero score type and an int and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp867(SLGGame.RefData.EnumHeroScoreType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumHeroScoreType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an arbitrary object and returns the Lua result as a Sprite.
        /// </summary>
        public UnityEngine.Sprite __Gen_Delegate_Imp868(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is fetched as a Sprite through GetObject and cast before the stack
                // reset.
                UnityEngine.Sprite gen_ret = (UnityEngine.Sprite)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Sprite));
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an item and an int and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp869(SLGGame.RefData.Item p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // The item goes through the translator's general Push overload rather than a typed
                // pusher or PushAny.
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes a Vector3 and two arbitrary objects and reads a Vector2 back.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp870(UnityEngine.Vector3 p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 gen_ret;
                // The Vector2 is filled from the result slot by the out overload of Get.
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a Vector3 and a bool and reads a Vector2 back.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp871(UnityEngine.Vector3 p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushUnityEngineVector3(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 gen_ret;
                translator.Get(L, errFunc + 1, out gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an army kind value and a list of ints, and takes the list handed back to the
        /// caller from the Lua function's single return value.
        /// </summary>
        public void __Gen_Delegate_Imp872(SLGGame.RefData.EnumArmyKindType p0, ref System.Collections.Generic.List<int> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGGameRefDataEnumArmyKindType(L, p0);
                // The current list is pushed as the second argument so the Lua code can read it.
                translator.Push(L, p1);
                
                // One result is requested because the ref parameter is carried back as the Lua
                // return value, not through the argument slot.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is overwritten with whatever the Lua function returns, so the Lua side must
                // return the list the caller should keep; returning nothing replaces the caller's
                // list with whatever GetObject makes of nil.
                p1 = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                // Only after p1 has been assigned is the stack reset, since the reset pops the
                // returned value.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
    }
}
