/*
 * Calls one referenced Lua function from C# through fixed argument and return signatures, one
 * method per signature, with battle, actor, skill, sound-effect and UI types among the parameters.
 * Each method takes the environment lock and pushes the error handler kept under errorFuncRef. It
 * then fetches the function held in luaReference, pushes the arguments left to right and runs the
 * function with lua_pcall. A Lua error is handed to luaEnv. Otherwise the single result, where the
 * signature has one, is read from the slot the function occupied. On the normal path each method
 * ends by cutting the stack back to its height on entry, so a call leaves nothing behind for the
 * next one.
 */
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an actor info and an untyped value, and discards anything it
        /// returns because lua_pcall is asked for 0 results. Stack trace for an entry height of 3:
        /// the handler is at 4 (errFunc), the function at 5, p0 at 6 and p1 at 7. After the call
        /// the function and arguments are gone, and settop(3) then removes the handler.
        /// </summary>
        public void __Gen_Delegate_Imp748(SLGBattle.ActorFinalInfo p0, object p1)
        {
            // Every bridge method shares this Lua state and its stack, and a Lua state is not
            // thread-safe, so the whole push-call-pop sequence runs under one lock. A C# lock is
            // re-entrant, so a Lua function that calls back into C# on the same thread can take it
            // again.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index. Everything this call
                // pushes sits above that index, which is why errFunc - 1 is the height to restore
                // and errFunc + 1 is where a result lands.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must sit below its arguments because lua_pcall expects the callee
                // followed by exactly nargs values on top of the stack.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Push chooses its conversion from p0's declared type. p1 is declared as object,
                // so it goes through PushAny, which has only the value itself to work from.
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                // Passing errFunc makes Lua run the handler when the function fails. The 2 must
                // equal the number of values pushed after the function; a mismatch would make Lua
                // call the wrong stack slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                // A nonzero code means the Lua function raised an error; luaEnv is given errFunc -
                // 1, the height the stack had on entry.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and everything above the entry height, so repeated calls do
                // not make the stack grow.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an actor info to the Lua function and returns the single value it produces,
        /// converted to US2FS_ActorFinalInfo.
        /// </summary>
        public US2FS.US2FS_ActorFinalInfo __Gen_Delegate_Imp749(SLGBattle.ActorFinalInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // Asks for exactly 1 result: Lua pads with nil if the function returns nothing and
                // drops any extra values, so the result slot exists either way. Trace: errFunc is
                // 4, the function is at 5 and p0 at 6; afterwards the result occupies 5, which is
                // errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value is read and cast before settop, because once the stack is cut back the
                // result slot no longer holds it.
                US2FS.US2FS_ActorFinalInfo __gen_ret = (US2FS.US2FS_ActorFinalInfo)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_ActorFinalInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                // The lock is released as control leaves the block, after the stack has already
                // been restored.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call shape as Imp748 with a city wall info as the first argument: two arguments are
        /// pushed and no result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp750(SLGBattle.CityWallInfo p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Cutting back to errFunc - 1 removes the handler as well as the call's own
                // values; stopping at errFunc would leave one extra slot behind on every call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Turns a city wall info into a US2FS_CityWallInfo through Lua. The result is taken from
        /// errFunc + 1, where lua_pcall leaves it after removing the function and its one argument.
        /// </summary>
        public US2FS.US2FS_CityWallInfo __Gen_Delegate_Imp751(SLGBattle.CityWallInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                US2FS.US2FS_CityWallInfo __gen_ret = (US2FS.US2FS_CityWallInfo)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_CityWallInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one untyped value and returns the Lua function's result as a
        /// US2FS_PlayrerBattleInfo. GetObject converts it while it is still on the stack.
        /// </summary>
        public US2FS.US2FS_PlayrerBattleInfo __Gen_Delegate_Imp752(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                US2FS.US2FS_PlayrerBattleInfo __gen_ret = (US2FS.US2FS_PlayrerBattleInfo)translator.GetObject(L, errFunc + 1, typeof(US2FS.US2FS_PlayrerBattleInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two floats to Lua and returns the truth value of its answer. Only numbers and a
        /// boolean are involved, so no translator is fetched.
        /// </summary>
        public bool __Gen_Delegate_Imp753(float p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // Fetching the function before pushing the numbers keeps it beneath them, which is
                // the layout lua_pcall requires.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // A float is widened to the double that Lua numbers use, so 0.1f arrives as about
                // 0.10000000149 rather than 0.1. A Lua comparison against the literal 0.1 will
                // therefore see them as different.
                LuaDLL.Lua.lua_pushnumber(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth rules, where only nil and false count as false.
                // A returned 0 or empty string therefore reads as true, and a function that
                // returns nothing reads as false because its padded slot holds nil.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-float form of Imp753; the 3 in lua_pcall matches the three numbers pushed after
        /// the function.
        /// </summary>
        public bool __Gen_Delegate_Imp754(float p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-float form. The result is still at errFunc + 1, as in the two- and three-float
        /// forms, because the function's own slot is reused for the result.
        /// </summary>
        public bool __Gen_Delegate_Imp755(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an untyped value, a UI view type and a flag to Lua with no result. The enum goes
        /// through a push method dedicated to that enum type rather than the general Push.
        /// </summary>
        public void __Gen_Delegate_Imp756(object p0, SLGGame.SLGUIViewType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameSLGUIViewType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Imp756 without the flag. Arguments reach Lua in the order pushed, so p0 becomes the
        /// first parameter of the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp757(object p0, SLGGame.SLGUIViewType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGGameSLGUIViewType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Pushes an untyped value, a special-hurt tip enum and another untyped value. The two
        /// object arguments go through PushAny and the enum through its own push method.
        /// </summary>
        public void __Gen_Delegate_Imp758(object p0, SLGBattle.EWCGSpecialHurtTipType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Mixes value kinds, with p1 pushed as unsigned and p2 as signed, each through its own
        /// call. The Lua function receives four arguments in the order p0, p1, p2, p3.
        /// </summary>
        public void __Gen_Delegate_Imp759(object p0, uint p1, int p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Unsigned values get their own push call; routing p1 through xlua_pushinteger
                // would need a cast to int, under which 3000000000 becomes -1294967296.
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Pushes two untyped values followed by two FP values through Push: four arguments and no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp760(object p0, object p1, TrueSync.FP p2, TrueSync.FP p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two untyped values and an actor state enum. Nothing is returned, so the stack
        /// only needs to be restored to its entry height.
        /// </summary>
        public void __Gen_Delegate_Imp761(object p0, object p1, SLGGame.ESLGActorState p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushSLGGameESLGActorState(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two untyped values, a hero skill state enum and an unsigned value; the four
        /// pushes match the 4 in lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp762(object p0, object p1, SLGBattle.HeroSkillState p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushSLGBattleHeroSkillState(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an untyped value and a SkillShowInfo; the SkillShowInfo goes through the Push
        /// overload chosen by its declared type.
        /// </summary>
        public void __Gen_Delegate_Imp763(object p0, SLGBattle.View.UnityGameView.SkillShowInfo p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// p1 and p2 are pushed as 32-bit ints, while p3 uses lua_pushint64 so the full 64-bit
        /// value is handed over, for example 5000000000, which is beyond int range.
        /// </summary>
        public void __Gen_Delegate_Imp764(object p0, int p1, int p2, long p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushint64(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// The same value kinds as Imp764 in a different order: two untyped values, then a long and
        /// an int. The push calls must follow parameter order, because Lua sees them by position.
        /// </summary>
        public void __Gen_Delegate_Imp765(object p0, object p1, long p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two untyped values, a player skill state enum and an int: four arguments and no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp766(object p0, object p1, SLGBattle.PlayerSkillState p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushSLGBattlePlayerSkillState(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an untyped value, an int and a Comp value; the Comp value goes through its
        /// dedicated push method.
        /// </summary>
        public void __Gen_Delegate_Imp767(object p0, int p1, SLGBattle.Comp p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushSLGBattleComp(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes an untyped value, an int and a float; as in Imp753, p2 is widened to a Lua
        /// double.
        /// </summary>
        public void __Gen_Delegate_Imp768(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two untyped values, an unsigned value and a Buff pushed through Push.
        /// </summary>
        public void __Gen_Delegate_Imp769(object p0, object p1, uint p2, SLGGame.RefData.Buff p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                translator.Push(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Five arguments are pushed, so lua_pcall is told 5. Adding or removing a push without
        /// changing that count would misplace the callee.
        /// </summary>
        public void __Gen_Delegate_Imp770(object p0, object p1, uint p2, long p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                LuaDLL.Lua.lua_pushint64(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Imp770 without the long: four arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp771(object p0, object p1, uint p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Six arguments: two untyped values, two unsigned values, a long and a flag. Lua receives
        /// them in this order as parameters 1 to 6.
        /// </summary>
        public void __Gen_Delegate_Imp772(object p0, object p1, uint p2, uint p3, long p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                LuaDLL.Lua.lua_pushint64(L, p4);
                LuaDLL.Lua.lua_pushboolean(L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Calls Lua with five arguments and one requested result, and returns that result as a
        /// WCGSfxMono. Trace: at an entry height of 2 the handler is at 3, the function at 4 and
        /// the arguments at 5 to 9. Afterwards the result is at 4, which is errFunc + 1.
        /// </summary>
        public SLGGame.WCGSfxMono __Gen_Delegate_Imp773(object p0, object p1, object p2, SLGGame.RefData.Sfx p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SLGGame.WCGSfxMono __gen_ret = (SLGGame.WCGSfxMono)translator.GetObject(L, errFunc + 1, typeof(SLGGame.WCGSfxMono));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an untyped value, an unsigned value and an Sfx, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp774(object p0, uint p1, SLGGame.RefData.Sfx p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Imp774 with a trailing untyped value, so lua_pcall is told 4 arguments instead of 3.
        /// </summary>
        public void __Gen_Delegate_Imp775(object p0, uint p1, SLGGame.RefData.Sfx p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a string produced by Lua from an untyped value, a Comp value, an int and a
        /// special-hurt tip enum.
        /// </summary>
        public string __Gen_Delegate_Imp776(object p0, SLGBattle.Comp p1, int p2, SLGBattle.EWCGSpecialHurtTipType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSLGBattleComp(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                translator.PushSLGBattleEWCGSpecialHurtTipType(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before settop pops it, because after that the slot no longer
                // holds the Lua value.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two untyped values, an unsigned value and an FP pushed through Push.
        /// </summary>
        public void __Gen_Delegate_Imp777(object p0, object p1, uint p2, TrueSync.FP p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                translator.Push(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Passes two untyped values and an unsigned value: three arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp778(object p0, object p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Imp778 with a second unsigned value, so lua_pcall is told 4 arguments.
        /// </summary>
        public void __Gen_Delegate_Imp779(object p0, object p1, uint p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushuint(L, p2);
                LuaDLL.Lua.xlua_pushuint(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
    }
}
