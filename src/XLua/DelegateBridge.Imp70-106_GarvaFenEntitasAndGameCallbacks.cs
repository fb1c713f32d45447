/*
 * Each method calls one Lua function, the one held by luaReference, with its C# arguments, and for
 * non-void signatures hands the Lua result back. Every method follows the same steps under
 * luaEnvLock. It pushes the error handler, pushes the function and the arguments in parameter
 * order, and runs lua_pcall. It turns a failed call into a C# exception, reads any single result,
 * and then cuts the stack back to where it started. Stack positions are computed from the index
 * that load_error_func returns, so the pushes must stay in this order.
 */
using GarvaFen;
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with a window object and a key code and reduces its single return
        /// value to a bool. The numbered methods below repeat these steps and differ only in
        /// argument pushes, argument count and result handling.
        /// </summary>
        public bool __Gen_Delegate_Imp70(GarvaFen.ALGUIBaseWnd p0, UnityEngine.KeyCode p1)
        {
            // All methods share the one raw state rawL. The stack offsets below would point at the
            // wrong slots if another thread pushed onto that state between steps, so the whole
            // sequence runs under luaEnvLock.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns its
                // stack index. For example, with 3 values already on the stack, errFunc is 4, the
                // function lands at 5 and p0 and p1 at 6 and 7.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must sit directly above the handler and below the arguments.
                // lua_pcall treats the slot under the pushed arguments as the callee.
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                // Two arguments and one result are requested. On success lua_pcall pops the
                // function and arguments and leaves exactly one value at errFunc + 1. Extra
                // returns are dropped and a missing return is filled with nil.
                int callResult = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                // A nonzero status means the Lua side raised an error. errFunc - 1 is the stack
                // height before the handler was pushed, so the exception path knows where the
                // call's own values begin. No result is read on this path.
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Uses Lua truthiness, where only nil and false are false. A Lua function
                // returning 0 or an empty string yields true, while one that returns nothing
                // yields nil and therefore false.
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                // Restores the stack to its height before load_error_func, removing the handler
                // and the result. Skipping this would leave two extra slots on the shared stack
                // after every call. The result is already copied into ret, so discarding it is
                // harmless.
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Same steps as Imp70, with a drag item info value as the second argument instead of a key
        /// code.
        /// </summary>
        public bool __Gen_Delegate_Imp71(GarvaFen.ALGUIBaseWnd p0, GarvaFen._AALGUIDragItemInfo p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// The only method here whose result is an object rather than a bool. It passes one window
        /// object and expects one value back.
        /// </summary>
        public GarvaFen._AALGUIDragItemInfo __Gen_Delegate_Imp72(GarvaFen.ALGUIBaseWnd p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // One argument and one result. The result again ends up at errFunc + 1, replacing
                // the function slot.
                int callResult = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the Lua value at errFunc + 1 into the requested type before
                // the cast. This must happen before lua_settop, which discards that slot.
                GarvaFen._AALGUIDragItemInfo ret = (GarvaFen._AALGUIDragItemInfo)translator.GetObject(L, errFunc + 1, typeof(GarvaFen._AALGUIDragItemInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Single-argument bool variant. The key code goes through translator.Push like any other
        /// argument rather than through an integer push.
        /// </summary>
        public bool __Gen_Delegate_Imp73(UnityEngine.KeyCode p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// All four arguments are primitives pushed straight by LuaAPI calls, so this method never
        /// fetches the translator.
        /// </summary>
        public void __Gen_Delegate_Imp74(long p0, long p1, long p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // The three longs go in as 64-bit values in parameter order, followed by the bool,
                // so Lua sees p0 through p3 as its first four parameters.
                LuaAPI.lua_pushint64(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                LuaAPI.lua_pushint64(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                // With zero results requested, lua_pcall leaves nothing above the handler on
                // success. lua_settop(errFunc - 1) then removes only the handler.
                int callResult = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Mixes a primitive and an object. The unsigned 64-bit id is pushed directly and the
        /// System.Action goes through the translator as a single stack value.
        /// </summary>
        public void __Gen_Delegate_Imp75(ulong p0, System.Action p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Unsigned counterpart of lua_pushint64, chosen because p0 is a ulong.
                LuaAPI.lua_pushuint64(L, p0);
                translator.Push(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two longs and no result. This is the same sequence as Imp74 without the third long and
        /// the bool.
        /// </summary>
        public void __Gen_Delegate_Imp76(long p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Single long argument, no result, and no translator needed.
        /// </summary>
        public void __Gen_Delegate_Imp77(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushint64(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes one scene info object to Lua and discards any return values.
        /// </summary>
        public void __Gen_Delegate_Imp78(GarvaFen.ALSceneInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The list travels as one translator-pushed argument in one stack slot. The call is made
        /// with a count of 1 regardless of how many entries the list holds.
        /// </summary>
        public void __Gen_Delegate_Imp79(System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The object goes through the translator while the int uses xlua_pushinteger. The
        /// two-argument count passed to lua_pcall must match these two pushes.
        /// </summary>
        public void __Gen_Delegate_Imp80(ALTestItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Bool-returning variant for one object argument. It uses the same truthiness rule as
        /// Imp70, so any return other than nil or false counts as true.
        /// </summary>
        public bool __Gen_Delegate_Imp81(ALTestItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        /// <summary>
        /// Forwards one object of the nested CalcObject type with no result.
        /// </summary>
        public void __Gen_Delegate_Imp82(SLGGame.AStarFindPath.CalcObject p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The entity and component parameters are declared as interfaces and go through PushAny,
        /// which decides how to push from the value passed at run time. The int in the middle is
        /// pushed directly, keeping the three arguments in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp83(Entitas.IEntity p0, int p1, Entitas.IComponent p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                int callResult = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same as Imp83 with a fourth, interface-typed component argument. The argument count
        /// grows to 4 to match the four pushes.
        /// </summary>
        public void __Gen_Delegate_Imp84(Entitas.IEntity p0, int p1, Entitas.IComponent p2, Entitas.IComponent p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                int callResult = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Single interface-typed entity pushed with PushAny; no result.
        /// </summary>
        public void __Gen_Delegate_Imp85(Entitas.IEntity p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Both context and entity are interface types, so both use PushAny, in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp86(Entitas.IContext p0, Entitas.IEntity p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Context and group, both interface-typed and both pushed with PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp87(Entitas.IContext p0, Entitas.IGroup p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The uint uses xlua_pushuint, the unsigned 32-bit push, and no translator is fetched.
        /// </summary>
        public void __Gen_Delegate_Imp88(uint p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushuint(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// p0 uses the translator's dedicated PushSLGBattleComp method instead of the general Push,
        /// while p1 uses Push. Both still count toward the two arguments given to lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp89(SLGBattle.Comp p0, SLGBattle.PlayerSkillInfo p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushSLGBattleComp(L, p0);
                translator.Push(L, p1);
                int callResult = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One actor view object in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp90(SLGBattle.View.ActorViewObj p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One bullet view object in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp91(SLGBattle.View.BulletViewObj p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Each closed form of _ATALObjResObj has its own method here because the parameter types
        /// differ. The body is otherwise the plain one-object, no-result sequence.
        /// </summary>
        public void __Gen_Delegate_Imp92(_ATALObjResObj<UnityEngine.GameObject> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Takes no arguments, so only the function is pushed and lua_pcall gets an argument count
        /// of 0. The single result still lands at errFunc + 1, where the function sat.
        /// </summary>
        public bool __Gen_Delegate_Imp93()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // Zero arguments and one result. A Lua function returning nothing makes this
                // method return false, because the missing value is filled with nil.
                int callResult = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return ret;
            }
        }

        public void __Gen_Delegate_Imp94(SLGGame.SpineActorMono p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The byte array is pushed with lua_pushstring rather than the translator, so Lua receives
        /// a string built from the bytes instead of an array object.
        /// </summary>
        public void __Gen_Delegate_Imp95(byte[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One battle record object in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp96(SLGBattle.BattleRecord p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One mail info object in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp97(SLGGame.MailInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One sound-effect component in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp98(SLGGame.WCGSfxMono p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes one ManekiObj to the Lua function with no result.
        /// </summary>
        public void __Gen_Delegate_Imp99(SLGGame.ManekiObj p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// GroundMapRefObj is referenced without a namespace prefix, unlike the next method's
        /// parameter type. Both use the same one-object call sequence.
        /// </summary>
        public void __Gen_Delegate_Imp100(GroundMapRefObj p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One GroundMapObjectRef in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp101(SLGGame.GroundMapObjectRef p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// One player base info object in, no result.
        /// </summary>
        public void __Gen_Delegate_Imp102(SLGGame.PlayerBaseInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// _ATALObjResObj closed over SOGrandMap, with the same push, pcall and stack restore as
        /// Imp92.
        /// </summary>
        public void __Gen_Delegate_Imp103(_ATALObjResObj<SOGrandMap> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// _ATALObjResObj closed over SoMap, following the same one-object, no-result steps.
        /// </summary>
        public void __Gen_Delegate_Imp104(_ATALObjResObj<SoMap> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// _ATALObjResObj closed over Sprite, pushed through the translator as one argument.
        /// </summary>
        public void __Gen_Delegate_Imp105(_ATALObjResObj<UnityEngine.Sprite> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// _ATALObjResObj closed over Texture. As in every method above, the stack is cut back to
        /// errFunc - 1 before the lock is released.
        /// </summary>
        public void __Gen_Delegate_Imp106(_ATALObjResObj<UnityEngine.Texture> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int callResult = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (callResult != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
