/*
 * Routes C# delegate calls into one Lua function, the one held by luaReference. Each method locks
 * the shared Lua environment and pushes the error handler, then the Lua function, then its
 * arguments in parameter order. It runs lua_pcall, turns a Lua error into a C# exception, converts
 * any single return value back to the C# return type, and trims the stack back to its starting
 * height. All methods share luaEnv (its raw state pointer, lock and translator) and the
 * errorFuncRef and luaReference fields; they differ only in argument count, push calls and result
 * conversion. Methods with a ref List<uint> parameter send the list in and replace the caller's
 * reference with the value the Lua function returns.
 */
namespace XLua
{
    using System;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;


    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with nine arguments and expects no result. The push order below
        /// is the parameter order the Lua side receives, so reordering the pushes silently shifts
        /// every argument. The stack handling here is the same in every method of this class.
        /// </summary>
        public void __Gen_Delegate_Imp720(object p0, int p1, int p2, object p3, object p4, object p5, float p6, SLGBattle.EWCGSpecialHurtTipType p7, bool p8)
        {
            // The Lua stack is shared by every caller of this environment. The lock is held from
            // the first push until the final settop, so another thread cannot interleave pushes
            // and move the stack indices that errFunc is based on.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // errFunc is the stack index where the error handler now sits. For example, if the
                // stack held 5 values before the call, the handler goes to slot 6 and errFunc is
                // 6. Every later index in the method is computed from this value.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The Lua function stored under luaReference goes to slot errFunc + 1, directly
                // above the handler. In the example that is slot 7, and the arguments follow from
                // slot 8.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny picks the Lua representation from the runtime type of the object, so
                // these object parameters can carry any C# value, including null.
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                // The float is widened to a Lua number; Lua has no single-precision type.
                LuaAPI.lua_pushnumber(L, p6);
                // The enum uses its own push method instead of PushAny, so the Lua side receives
                // the value in the form the translator registers for this enum type.
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                // The count 9 must equal the number of values pushed after the function, or Lua
                // takes the wrong slot as the function. With 0 results requested, a successful
                // call leaves the stack top at errFunc, the handler slot.
                int error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (error != 0)
                {
                    // errFunc - 1 is the stack height from before this method pushed anything,
                    // which is 5 in the running example.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // Setting the top to errFunc - 1 also pops the error handler. In the example the
                // stack returns to 5 values, exactly as the caller left it.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes a 64-bit id between two objects and returns the list the Lua function produces.
        /// </summary>
        public System.Collections.Generic.List<WCGEffectSerializeInfo> __Gen_Delegate_Imp721(object p0, long p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A long is pushed with lua_pushint64 rather than xlua_pushinteger, so the full
                // 64-bit value reaches Lua without narrowing to int.
                LuaAPI.lua_pushint64(L, p1);
                translator.PushAny(L, p2);
                // With one result requested, lua_pcall replaces the function and its three
                // arguments with a single value. That value lands at errFunc + 1, where the
                // function was.
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The result has to be read before the settop below, which discards it. The cast
                // assumes that GetObject yields a value of the requested list type for whatever
                // the Lua function returned.
                System.Collections.Generic.List<WCGEffectSerializeInfo> result = (System.Collections.Generic.List<WCGEffectSerializeInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WCGEffectSerializeInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same pattern with eight arguments and no result. The int arguments sit at positions
        /// three and six, mixed in with the object ones.
        /// </summary>
        public void __Gen_Delegate_Imp722(object p0, object p1, int p2, object p3, object p4, int p5, SLGBattle.EWCGSpecialHurtTipType p6, bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p6);
                LuaAPI.lua_pushboolean(L, p7);
                // Eight values were pushed after the function, matching the 8 passed here.
                int error = LuaAPI.lua_pcall(L, 8, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Nine-argument variant that adds an Effect value before the hurt-tip enum and the flag.
        /// </summary>
        public void __Gen_Delegate_Imp723(object p0, object p1, int p2, object p3, object p4, object p5, SLGGame.RefData.Effect p6, SLGBattle.EWCGSpecialHurtTipType p7, bool p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                // Effect is pushed with the typed Push overload rather than PushAny, so the
                // translator's handling for that declared type is used.
                translator.Push(L, p6);
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                int error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Ten-argument variant: four object parameters precede the Effect, then the enum and the
        /// flag.
        /// </summary>
        public void __Gen_Delegate_Imp724(object p0, object p1, int p2, object p3, object p4, object p5, object p6, SLGGame.RefData.Effect p7, SLGBattle.EWCGSpecialHurtTipType p8, bool p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                // The count 10 covers p0 through p9; adding or removing a parameter means changing
                // both the pushes and this number.
                int error = LuaAPI.lua_pcall(L, 10, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Returns a TrueSync.FP value that the Lua function computes from three objects, an
        /// unsigned id, another object and an int.
        /// </summary>
        public TrueSync.FP __Gen_Delegate_Imp725(object p0, object p1, object p2, uint p3, object p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The uint is pushed with xlua_pushuint so values above int.MaxValue are not sent
                // as negative numbers.
                LuaAPI.xlua_pushuint(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                int error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                TrueSync.FP result;
                // FP is read through the generic Get with an out parameter rather than GetObject
                // and a cast, so the translator converts the slot straight into the FP value.
                translator.Get<TrueSync.FP>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes two FP values and two attribute enums in addition to three objects, and returns an
        /// FP.
        /// </summary>
        public TrueSync.FP __Gen_Delegate_Imp726(object p0, object p1, object p2, TrueSync.FP p3, SLGGame.RefData.EnumAttribute p4, SLGGame.RefData.EnumAttribute p5, TrueSync.FP p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // FP arguments go through the typed Push overload, the same path used in reverse
                // by Get<FP> when the result is read.
                translator.Push(L, p3);
                // Each EnumAttribute is pushed with the enum-specific method, once for p4 and once
                // for p5, keeping their order.
                translator.PushSLGGameRefDataEnumAttribute(L, p4);
                translator.PushSLGGameRefDataEnumAttribute(L, p5);
                translator.Push(L, p6);
                int error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                TrueSync.FP result;
                translator.Get<TrueSync.FP>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a list of DotParameter built by the Lua function from four objects and two ints.
        /// </summary>
        public System.Collections.Generic.List<SLGBattle.DotParameter> __Gen_Delegate_Imp727(object p0, object p1, object p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                int error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // Read at errFunc + 1 before the stack is trimmed; after the settop the slot no
                // longer holds the result.
                System.Collections.Generic.List<SLGBattle.DotParameter> result = (System.Collections.Generic.List<SLGBattle.DotParameter>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<SLGBattle.DotParameter>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Four-argument FP query: two objects, an unsigned id and an attribute enum.
        /// </summary>
        public TrueSync.FP __Gen_Delegate_Imp728(object p0, object p1, uint p2, SLGGame.RefData.EnumAttribute p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                translator.PushSLGGameRefDataEnumAttribute(L, p3);
                int error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                TrueSync.FP result;
                translator.Get<TrueSync.FP>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Gives the Lua function the caller's list through a ref parameter. The value written back
        /// is the Lua function's return value, not the list object that was pushed.
        /// </summary>
        public void __Gen_Delegate_Imp729(object p0, object p1, SLGGame.RefData.EnumAttribute p2, ref System.Collections.Generic.List<uint> p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushSLGGameRefDataEnumAttribute(L, p2);
                // The current list is pushed as the last argument, so the Lua function can read or
                // fill it.
                translator.Push(L, p3);
                // One result is requested even though the C# method returns void; that single
                // result is what goes back through the ref parameter.
                int error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The caller's variable is overwritten with the returned value. A Lua function
                // that only changes the passed list still needs to return it for the caller to see
                // a list here.
                p3 = (System.Collections.Generic.List<uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three-argument FP query taking two objects and one attribute enum.
        /// </summary>
        public TrueSync.FP __Gen_Delegate_Imp730(object p0, object p1, SLGGame.RefData.EnumAttribute p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushSLGGameRefDataEnumAttribute(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                TrueSync.FP result;
                translator.Get<TrueSync.FP>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Ref-list variant whose fourth argument is a StructSkillEffectTarInfo value pushed with
        /// the typed Push overload.
        /// </summary>
        public void __Gen_Delegate_Imp731(object p0, object p1, int p2, SLGGame.RefData.StructSkillEffectTarInfo p3, ref System.Collections.Generic.List<uint> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                int error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // As in the other ref-list methods, p4 becomes whatever the Lua function returned
                // at errFunc + 1.
                p4 = (System.Collections.Generic.List<uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Ref-list variant taking three objects and an Effect before the list.
        /// </summary>
        public void __Gen_Delegate_Imp732(object p0, object p1, object p2, SLGGame.RefData.Effect p3, ref System.Collections.Generic.List<uint> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                int error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The list is replaced with the return value read from errFunc + 1.
                p4 = (System.Collections.Generic.List<uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Ref-list variant taking four objects and an Effect; six values are pushed in total, so
        /// the count is 6.
        /// </summary>
        public void __Gen_Delegate_Imp733(object p0, object p1, object p2, object p3, SLGGame.RefData.Effect p4, ref System.Collections.Generic.List<uint> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                int error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The returned list replaces p5 before the stack is trimmed.
                p5 = (System.Collections.Generic.List<uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Smallest ref-list variant: two objects, then the list, then one returned value written
        /// back to p2.
        /// </summary>
        public void __Gen_Delegate_Imp734(object p0, object p1, ref System.Collections.Generic.List<uint> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                p2 = (System.Collections.Generic.List<uint>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<uint>));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Returns a byte array produced by the Lua function from two objects.
        /// </summary>
        public byte[] __Gen_Delegate_Imp735(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // lua_tobytes copies the value at errFunc + 1 into a new byte array before the
                // settop below discards it.
                byte[] result = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes two grid coordinates and returns a Lua truth value.
        /// </summary>
        public bool __Gen_Delegate_Imp736(SLGBattle.IntVector2 p0, SLGBattle.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // lua_toboolean follows Lua truthiness: only nil and false give false. A Lua
                // function that returns 0 therefore makes this method return true.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Combines two IntVector2 values on the Lua side and returns the resulting IntVector2.
        /// </summary>
        public SLGBattle.IntVector2 __Gen_Delegate_Imp737(SLGBattle.IntVector2 p0, SLGBattle.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                SLGBattle.IntVector2 result;
                // The IntVector2 is read with the generic Get, which fills the out variable from
                // the value at errFunc + 1.
                translator.Get<SLGBattle.IntVector2>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Three-coordinate predicate; the result uses the same Lua truthiness rule as the
        /// two-argument version.
        /// </summary>
        public bool __Gen_Delegate_Imp738(SLGBattle.IntVector2 p0, SLGBattle.IntVector2 p1, SLGBattle.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns an int computed by the Lua function from two IntVector2 values.
        /// </summary>
        public int __Gen_Delegate_Imp739(SLGBattle.IntVector2 p0, SLGBattle.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The Lua result at errFunc + 1 is converted to a C# int before the stack is
                // restored.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Maps one IntVector2 to an SlgVector3 computed by the Lua function.
        /// </summary>
        public SLGBattle.SlgVector3 __Gen_Delegate_Imp740(SLGBattle.IntVector2 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                SLGBattle.SlgVector3 result;
                translator.Get<SLGBattle.SlgVector3>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Only plain ints are passed and returned here, so the translator is never fetched; the
        /// raw integer push and read calls are enough.
        /// </summary>
        public int __Gen_Delegate_Imp741(int p0, int p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The function still goes directly above the error handler, so errFunc + 1 remains
                // the result slot.
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                int error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a string the Lua function builds from one IntVector2.
        /// </summary>
        public string __Gen_Delegate_Imp742(SLGBattle.IntVector2 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The value is copied out as a C# string before lua_settop drops it from the
                // stack.
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends one IntVector2 and two ints to the Lua function, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp743(SLGBattle.IntVector2 p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes an object and two Comp enum values, and returns a Lua truth value.
        /// </summary>
        public bool __Gen_Delegate_Imp744(object p0, SLGBattle.Comp p1, SLGBattle.Comp p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Comp values are pushed with their enum-specific method, p1 first and then p2.
                translator.PushSLGBattleComp(L, p1);
                translator.PushSLGBattleComp(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns an int derived from an object and a single Comp value.
        /// </summary>
        public int __Gen_Delegate_Imp745(object p0, SLGBattle.Comp p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGBattleComp(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes an ActorCreateInfo, using the typed Push, together with one object, and expects
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp746(SLGBattle.ActorCreateInfo p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Converts an ActorCreateInfo into a US2FS_ActorCreateInfo returned by the Lua function.
        /// </summary>
        public US2FS.US2FS_ActorCreateInfo __Gen_Delegate_Imp747(SLGBattle.ActorCreateInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }

                // The cast assumes that GetObject yields a value of US2FS_ActorCreateInfo for
                // whatever the Lua function returned.
                US2FS.US2FS_ActorCreateInfo result = (US2FS.US2FS_ActorCreateInfo)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_ActorCreateInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }
    }
}
