/*
 * Runs C# delegate calls on a Lua value held by this DelegateBridge through the shared Lua state.
 * Each method takes the environment lock and records the stack height. It then pushes an error
 * handler, the referenced Lua value and the arguments, and runs them with lua_pcall. The methods
 * come mostly in pairs per item type. The bool form asks for one result and converts it with Lua
 * truthiness, giving false when the result is nil. The void form discards all results, and some
 * void forms also pass an int after the item. On normal return each method resets the stack to the
 * recorded height, so successive calls do not grow the shared stack.
 */
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the wrapped Lua value with one GUIWndLevelRewardItem and reads one value back as a
        /// bool. A Lua return of nil, or no return at all, yields false. Any value other than nil
        /// or false yields true.
        /// </summary>
        public bool __Gen_Delegate_Imp214(SLGGame.GUIWndLevelRewardItem p0)
        {
            // Holding luaEnvLock from the first push to the final lua_settop keeps other threads
            // from interleaving their own pushes on the same raw Lua stack. C# lock is re-entrant,
            // so if the Lua code calls back into C# on this thread and that code takes the same
            // lock, it does not deadlock.
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                // oldTop is the stack height before anything is pushed, and every normal exit
                // restores it. Example: with oldTop 3, the error handler lands at 4, the Lua value
                // at 5 and p0 at 6.
                var oldTop = LuaAPI.lua_gettop(_env);
                
                // The error handler is pushed beneath the callee so that lua_pcall can call it
                // with the error object if the call fails. errFunc is its stack index, and it
                // stays valid because pcall only removes the callee and its arguments, which sit
                // above it.
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                // luaReference is a registry reference, and lua_getref pushes the value it names.
                // That value must sit directly below its arguments, as lua_pcall expects.
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // Asks for exactly one result: Lua pads with nil when nothing is returned and
                // drops any extras, so on success index -1 is that single result. In the example,
                // the callee and p0 at 5 and 6 are replaced by the result at 5, above the handler
                // at 4.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                // A nonzero status is handed to luaEnv.ThrowExceptionFromError together with
                // oldTop, the height from before this call pushed anything.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // A nil result, including the padding for a missing return, takes this branch and
                // returns default(bool), which is false.
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    // Resetting to oldTop pops both the result and the error handler in one step.
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                // lua_toboolean follows Lua truthiness, where only nil and false are false. A Lua
                // return of 0 therefore gives true here, not false as a C-style conversion would.
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                // The bool is read before the reset because lua_settop discards the slot holding
                // the result.
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void counterpart for GUIWndLevelRewardItem. The push sequence is the same, but lua_pcall
        /// is asked for no results, so whatever the Lua value returns is discarded.
        /// </summary>
        public void __Gen_Delegate_Imp215(SLGGame.GUIWndLevelRewardItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // With nresults 0, lua_pcall drops all return values. On success only the error
                // handler remains above oldTop, at oldTop + 1.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // Popping back to oldTop removes the error handler. Without this, each call would
                // leave one extra slot on the shared stack.
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Same bool shape as Imp214, taking a WCGPGUIWndSDKLoginGridItem. The result is read at
        /// -1, and the stack is reset before either return.
        /// </summary>
        public bool __Gen_Delegate_Imp216(WCGPGUIWndSDKLoginGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // Argument count 1 matches the single translator.Push above. nresults 1 guarantees
                // a slot at -1 for the checks below.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for WCGPGUIWndSDKLoginGridItem with a single argument, so lua_pcall gets one
        /// argument and returns zero results.
        /// </summary>
        public void __Gen_Delegate_Imp217(WCGPGUIWndSDKLoginGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Two-argument void form: the Lua side receives the SLGGame.WCGPGUIWndAcountGridItem as
        /// its first parameter and the int as its second, in push order.
        /// </summary>
        public void __Gen_Delegate_Imp218(SLGGame.WCGPGUIWndAcountGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                // translator.Push converts the C# object for Lua. It must be pushed before p1 so
                // that Lua sees it as the first parameter.
                translator.Push(_env, p0);
                    
                // xlua_pushinteger pushes p1 onto the stack. Example: oldTop 3, handler at 4,
                // callee at 5, p0 at 6, p1 at 7.
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                // The argument count 2 must match the two pushes above. lua_pcall takes that many
                // values off the top, plus the callee beneath them, leaving only the handler.
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // After a successful call only the handler at oldTop + 1 remains, and this reset
                // removes it.
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndMailListItem: one argument in, one result out, nil mapped to false.
        /// </summary>
        public bool __Gen_Delegate_Imp219(SLGGame.GUIWndMailListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // Any error raised by the Lua code is caught by lua_pcall and reported through the
                // returned status, not thrown across the native boundary.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // If Lua returned nothing, the padded nil lands at -1, and the method returns
                // false without calling lua_toboolean.
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndMailListItem. Any Lua return values are thrown away by the
        /// zero-result call.
        /// </summary>
        public void __Gen_Delegate_Imp220(SLGGame.GUIWndMailListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // Zero results requested, so a successful call leaves the stack at oldTop + 1 with
                // just the handler.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Void form taking a GUIWndPlayerAttributeItem and an int, which the Lua side receives as
        /// its first and second parameters.
        /// </summary>
        public void __Gen_Delegate_Imp221(SLGGame.GUIWndPlayerAttributeItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                // The int is pushed after the object. Swapping these two pushes would swap the Lua
                // parameters.
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                // Two arguments and zero results. A nonzero status sends control to
                // ThrowExceptionFromError before the reset below is reached.
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndPlayerAttributeItem. It pushes only the item, without the int that
        /// Imp221 passes.
        /// </summary>
        public bool __Gen_Delegate_Imp222(SLGGame.GUIWndPlayerAttributeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // Both exits from here reset to oldTop. Returning before the reset would leave the
                // result and handler on the stack.
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                // Any non-nil result other than false converts to true, for example a returned
                // table or number.
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndPlayerIconSelectItem plus an int, laid out on the stack as handler,
        /// callee, item, int.
        /// </summary>
        public void __Gen_Delegate_Imp223(SLGGame.GUIWndPlayerIconSelectItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                // The handler index errFunc lies below the three values this call consumes, so it
                // is still at the same index if the handler is needed.
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndPlayerIconSelectItem. Both the nil branch and the conversion branch
        /// restore oldTop before returning.
        /// </summary>
        public bool __Gen_Delegate_Imp224(SLGGame.GUIWndPlayerIconSelectItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndPlayerTalentBonusItem and an int. The return values of the Lua
        /// value, if any, are ignored.
        /// </summary>
        public void __Gen_Delegate_Imp225(SLGGame.GUIWndPlayerTalentBonusItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                // The int must follow the item on the stack, because lua_pcall maps pushed values
                // to parameters bottom to top.
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndPlayerTalentBonusItem with one pushed argument, hence argument count
        /// 1 in the call.
        /// </summary>
        public bool __Gen_Delegate_Imp226(SLGGame.GUIWndPlayerTalentBonusItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                // A Lua false gives false here, the same as nil; any other value, 0 included,
                // gives true.
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndPlayerStrengthPointItem. Its void partner Imp228 also takes only the
        /// item, with no int.
        /// </summary>
        public bool __Gen_Delegate_Imp227(SLGGame.GUIWndPlayerStrengthPointItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // This check separates an absent or nil result from a real value. Both nil and
                // false still end as false.
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndPlayerStrengthPointItem with one argument and no results.
        /// </summary>
        public void __Gen_Delegate_Imp228(SLGGame.GUIWndPlayerStrengthPointItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Void form for GUIWndLeaderBoardItem and an int. The item and p1 reach Lua as the first
        /// and second parameters.
        /// </summary>
        public void __Gen_Delegate_Imp229(SLGGame.GUIWndLeaderBoardItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                // The call blocks while the lock is held, so any Lua work it triggers finishes
                // before another thread can use this state.
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndLeaderBoardItem. Only the value at -1 is read, which is the single
        /// result lua_pcall was asked for.
        /// </summary>
        public bool __Gen_Delegate_Imp230(SLGGame.GUIWndLeaderBoardItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GuiWndDailyCheckinGridItem and an int, using the same four-slot stack
        /// layout as the other two-argument forms.
        /// </summary>
        public void __Gen_Delegate_Imp231(SLGGame.GuiWndDailyCheckinGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                // If the Lua code raises an error, the handler at errFunc runs first, and a
                // nonzero status comes back here.
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GuiWndDailyCheckinGridItem. A Lua return of 0 still gives true, since Lua
        /// treats 0 as truthy.
        /// </summary>
        public bool __Gen_Delegate_Imp232(SLGGame.GuiWndDailyCheckinGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                // The conversion happens while the result is still at -1. The reset on the next
                // line would discard it.
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndMonthlyCardHeroSelectGridItem and an int; results from Lua are
        /// discarded.
        /// </summary>
        public void __Gen_Delegate_Imp233(SLGGame.GUIWndMonthlyCardHeroSelectGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndMonthlyCardHeroSelectGridItem: one argument, one result, false when
        /// that result is nil.
        /// </summary>
        public bool __Gen_Delegate_Imp234(SLGGame.GUIWndMonthlyCardHeroSelectGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GuiWndRechargeGiftBagDetailsGridItem and an int, pushed in that order
        /// after the callee.
        /// </summary>
        public void __Gen_Delegate_Imp235(SLGGame.GuiWndRechargeGiftBagDetailsGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GuiWndRechargeGiftBagDetailsGridItem, with the same nil-to-false rule as
        /// the other bool forms.
        /// </summary>
        public bool __Gen_Delegate_Imp236(SLGGame.GuiWndRechargeGiftBagDetailsGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GuiWndRechargeGiftGridItem and an int; only side effects in Lua matter,
        /// since nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp237(SLGGame.GuiWndRechargeGiftGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GuiWndRechargeGiftGridItem. The stack goes from oldTop to oldTop + 3
        /// before the call, then back to oldTop.
        /// </summary>
        public bool __Gen_Delegate_Imp238(SLGGame.GuiWndRechargeGiftGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GuiWndSubRechargeGiftGridItem and an int.
        /// </summary>
        public void __Gen_Delegate_Imp239(SLGGame.GuiWndSubRechargeGiftGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GuiWndSubRechargeGiftGridItem, taking only the item.
        /// </summary>
        public bool __Gen_Delegate_Imp240(SLGGame.GuiWndSubRechargeGiftGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndSelectItem and an int. Argument count 2 in its call matches the two
        /// pushes.
        /// </summary>
        public void __Gen_Delegate_Imp241(SLGGame.GUIWndSelectItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndSelectItem. nil and false both yield false.
        /// </summary>
        public bool __Gen_Delegate_Imp242(SLGGame.GUIWndSelectItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndBuffShopItem. Its void partner Imp244 takes the item alone, with no
        /// int.
        /// </summary>
        public bool __Gen_Delegate_Imp243(SLGGame.GUIWndBuffShopItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                // A nil result takes the early return, with the stack reset before the value is
                // returned.
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndBuffShopItem with one argument and zero results.
        /// </summary>
        public void __Gen_Delegate_Imp244(SLGGame.GUIWndBuffShopItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Void form for GUIWndRechargeShopItem and an int, passed to Lua in that order.
        /// </summary>
        public void __Gen_Delegate_Imp245(SLGGame.GUIWndRechargeShopItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                    
                LuaAPI.xlua_pushinteger(_env, p1);
                    
                
                int __gen_error = LuaAPI.lua_pcall(_env, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndRechargeShopItem. The single result is read at -1 after a successful
        /// call.
        /// </summary>
        public bool __Gen_Delegate_Imp246(SLGGame.GUIWndRechargeShopItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Bool form for GUIWndShopItem; a Lua return of 0 or a table gives true, while nil or
        /// false gives false.
        /// </summary>
        public bool __Gen_Delegate_Imp247(SLGGame.GUIWndShopItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                if(LuaAPI.lua_isnil(_env, -1))
                {
                    var __gen_ret = default(bool);
                    LuaAPI.lua_settop(_env, oldTop);
                    return __gen_ret;
                }
                var __gen_ret_conv = (bool)(LuaAPI.lua_toboolean(_env, -1));
                LuaAPI.lua_settop(_env, oldTop);
                return __gen_ret_conv;
            }
        }
        
        /// <summary>
        /// Void form for GUIWndShopItem with one argument. Results are discarded, and the final
        /// reset removes the error handler.
        /// </summary>
        public void __Gen_Delegate_Imp248(SLGGame.GUIWndShopItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _env = luaEnv.rawL;
                var translator = luaEnv.translator;
                var oldTop = LuaAPI.lua_gettop(_env);
                
                int errFunc = LuaAPI.load_error_func(_env, errorFuncRef);
                LuaAPI.lua_getref(_env, luaReference);
                translator.Push(_env, p0);
                
                
                // One argument and zero results; on success the stack stands at oldTop + 1 until
                // the reset below.
                int __gen_error = LuaAPI.lua_pcall(_env, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                
                LuaAPI.lua_settop(_env, oldTop);
            }
        }
        
    }
}
