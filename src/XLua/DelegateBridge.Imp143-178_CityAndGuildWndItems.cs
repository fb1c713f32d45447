/*
 * Lets C# code call a Lua function through typed delegate signatures, one method per signature,
 * each taking a game UI item or building model and sometimes an int. Every method runs the same
 * steps under the environment lock: push the error handler from errorFuncRef, push the function
 * stored under luaReference, push the arguments, run lua_pcall, turn a failure into a C#
 * exception, read a boolean result when the signature has one, and cut the stack back to its
 * height before the call. The methods share only the bridge's luaEnv and its two registry
 * references, so they can be called in any order. The steps inside each method must keep their
 * order, because the result and cleanup positions are worked out from errFunc.
 */
namespace XLua
{
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with one item and returns its single result as a C#
        /// bool, using Lua truthiness: only nil and false give false, so a Lua function that
        /// returns 0 or an empty string makes this return true. If the Lua function returns
        /// nothing, lua_pcall fills the one requested result with nil, which reads as false.
        /// </summary>
        public bool __Gen_Delegate_Imp143(SLGGame.GuiWndBuildingInfoItem p0)
        {
            // Holding luaEnvLock across every push, the call and the settop keeps the stack
            // indices based on errFunc valid; another thread using the same Lua state in between
            // would shift them. The C# lock is reentrant, so a Lua function that calls back into
            // another bridge method on the same thread does not deadlock, and leaving through
            // return or an exception releases it.
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                // L is read once from luaEnv.rawL and is the same pointer, so the later calls use
                // L and luaEnv.rawL interchangeably.
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                // Pushes the handler stored under errorFuncRef and returns the stack index where
                // it landed; every later position is reckoned from this value. Example: with 3
                // values already on the stack, the handler sits at 4, so errFunc is 4.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // Pushes the wrapped Lua function from the registry. It must sit above the handler
                // and below the arguments, because lua_pcall takes the function from just beneath
                // its arguments.
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                // The translator converts the C# object into its Lua form, which becomes the
                // function's only argument, at errFunc + 2 (index 6 in the running example).
                translator.Push(L, _py);
                
                // Calls with 1 argument and asks for exactly 1 result, passing errFunc so the
                // handler runs on failure. On success the function and argument are consumed and
                // the result takes the function's old slot, errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                // A non-zero code means the Lua function raised an error. errFunc - 1 is the stack
                // height before this method pushed anything, so the stack can be cut back there
                // while the error becomes a C# exception that reaches the delegate's caller.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the result slot: with errFunc 4 the result is at 5.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                // Drops both the result and the handler, returning the stack to its entry height
                // of 3 in the example; without this each call would leave two extra slots behind.
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Same call sequence for a building model, but it requests zero results, so nothing is
        /// read back and lua_pcall discards whatever the Lua function returns.
        /// </summary>
        public void __Gen_Delegate_Imp144(SLGGame.BaseBuildingModel p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _p0 = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _p0);
                
                // With 0 results requested, after success only the handler remains above the
                // caller's values.
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Here settop(errFunc - 1) removes a single slot, the handler.
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Passes an item and an int to the Lua function and ignores any return value; the push
        /// order, object first and integer second, is the order of the Lua function's parameters.
        /// </summary>
        public void __Gen_Delegate_Imp145(SLGGame.GuiWndBuildingListItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                // The int is pushed as a Lua integer at errFunc + 3; a 32-bit value fits without
                // loss, so it reaches Lua unchanged.
                LuaAPI.xlua_pushinteger(L, _p1);
                
                // The argument count is 2, matching the two pushes above; if a push were added or
                // removed without changing this count, lua_pcall would treat the wrong stack value
                // as the function.
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Boolean query on a list item with the same truthiness rule as the other bool methods:
        /// the Lua function must return false or nil for this to return false.
        /// </summary>
        public bool __Gen_Delegate_Imp146(SLGGame.GuiWndBuildingListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The bool is copied out before settop because the slot at errFunc + 1 no longer
                // exists once the stack is trimmed.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Asks the Lua function a yes/no question about an upgrade item. An error in Lua throws
        /// instead of returning false, so a caller that wants to treat failure as false must catch
        /// the exception.
        /// </summary>
        public bool __Gen_Delegate_Imp147(SLGGame.GuiWndBuildingUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// One argument and no result for the upgrade item, so C# ignores the Lua function's return
        /// value entirely.
        /// </summary>
        public void __Gen_Delegate_Imp148(SLGGame.GuiWndBuildingUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Item plus integer with no result. The integer is passed with no range check, so zero and
        /// negative values reach the Lua function the same way as positive ones.
        /// </summary>
        public void __Gen_Delegate_Imp149(SLGGame.GuiWndSpeedUpItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool counterpart for the speed-up item. With one result requested, lua_pcall drops any
        /// extra values the Lua function returns, so only the first one decides the outcome.
        /// </summary>
        public bool __Gen_Delegate_Imp150(SLGGame.GuiWndSpeedUpItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Returns the Lua function's answer for a research upgrade item. The lock stays held while
        /// Lua runs, so any other thread calling into this environment waits until the Lua function
        /// finishes.
        /// </summary>
        public bool __Gen_Delegate_Imp151(SLGGame.GuiWndScienceResearchUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for the research upgrade item; on success the stack returns to exactly
        /// the height it had at entry.
        /// </summary>
        public void __Gen_Delegate_Imp152(SLGGame.GuiWndScienceResearchUpgradeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Hospital grid item with an int. The integer lands at errFunc + 3, and lua_pcall removes
        /// both arguments and the function whether the call succeeds or fails.
        /// </summary>
        public void __Gen_Delegate_Imp153(SLGGame.GuiWndHospitalGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for the hospital grid item. If the value under luaReference cannot be called,
        /// lua_pcall reports an error, and this method throws instead of returning false.
        /// </summary>
        public bool __Gen_Delegate_Imp154(SLGGame.GuiWndHospitalGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// GuiWndSoliderManageItem with an int and no result. The stack layout matches the other
        /// two-argument methods, so a change to the sequence here should be made in those as well.
        /// </summary>
        public void __Gen_Delegate_Imp155(SLGGame.GuiWndSoliderManageItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GuiWndSoliderManageItem. The method keeps no state of its own beyond the
        /// lock it takes, so concurrent calls only wait on that lock.
        /// </summary>
        public bool __Gen_Delegate_Imp156(SLGGame.GuiWndSoliderManageItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// GUIWndGuildGiftItem plus int with no result. Any error the Lua function raises surfaces
        /// as the exception thrown by ThrowExceptionFromError, and the settop below is not reached
        /// on that path.
        /// </summary>
        public void __Gen_Delegate_Imp157(SLGGame.GUIWndGuildGiftItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildGiftItem. The return happens inside the lock block, and the
        /// lock is released as control leaves it.
        /// </summary>
        public bool __Gen_Delegate_Imp158(SLGGame.GUIWndGuildGiftItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndCityBuffItem. Each bool method requests exactly one result, so
        /// errFunc + 1 always holds a value: either what Lua returned or the nil filler.
        /// </summary>
        public bool __Gen_Delegate_Imp159(SLGGame.GUIWndCityBuffItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result counterpart for GUIWndCityBuffItem. Since no result is requested, this method
        /// only learns whether the Lua function raised an error.
        /// </summary>
        public void __Gen_Delegate_Imp160(SLGGame.GUIWndCityBuffItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildApplyedListItem with the usual layout: handler at errFunc,
        /// then the function and the item above it, and the result back at errFunc + 1.
        /// </summary>
        public bool __Gen_Delegate_Imp161(SLGGame.GUIWndGuildApplyedListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for GUIWndGuildApplyedListItem. This method pushes three slots (handler,
        /// function, item) and leaves the stack at its entry height on success.
        /// </summary>
        public void __Gen_Delegate_Imp162(SLGGame.GUIWndGuildApplyedListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildApplyMemberItem. The handler must go below the function,
        /// because a handler pushed above it would be consumed as part of the call instead of
        /// serving as errfunc.
        /// </summary>
        public bool __Gen_Delegate_Imp163(SLGGame.GUIWndGuildApplyMemberItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// No-result call for GUIWndGuildApplyMemberItem. It takes the same item type as the bool
        /// method above but asks Lua for nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp164(SLGGame.GUIWndGuildApplyMemberItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildCityItem. lua_toboolean accepts any Lua value, so a string or
        /// table result gives true rather than an error.
        /// </summary>
        public bool __Gen_Delegate_Imp165(SLGGame.GUIWndGuildCityItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for GUIWndGuildCityItem; 0 results are requested, so on success only the
        /// handler remains above the caller's values before the trim.
        /// </summary>
        public void __Gen_Delegate_Imp166(SLGGame.GUIWndGuildCityItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildDailyGoalsItem. If the Lua function returns nil explicitly or
        /// returns nothing, the outcome is the same false.
        /// </summary>
        public bool __Gen_Delegate_Imp167(SLGGame.GUIWndGuildDailyGoalsItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for GUIWndGuildDailyGoalsItem; an error here is still reported as a C#
        /// exception even though no value is expected.
        /// </summary>
        public void __Gen_Delegate_Imp168(SLGGame.GUIWndGuildDailyGoalsItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildFlagContainerItem. Example with an empty stack: errFunc is 1,
        /// the function sits at 2 and the item at 3, the result comes back at 2, and settop(0)
        /// empties the stack again.
        /// </summary>
        public bool __Gen_Delegate_Imp169(SLGGame.GUIWndGuildFlagContainerItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for GUIWndGuildFlagContainerItem. With an empty stack at entry, errFunc
        /// is 1 and the final settop(0) leaves the stack empty.
        /// </summary>
        public void __Gen_Delegate_Imp170(SLGGame.GUIWndGuildFlagContainerItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GuiWndGuildInternalMemberItem; the answer depends only on what the Lua
        /// function returns for this one argument.
        /// </summary>
        public bool __Gen_Delegate_Imp171(SLGGame.GuiWndGuildInternalMemberItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// No-result call for GuiWndGuildInternalMemberItem; the same argument type is passed as in
        /// the bool method above, with no value read back.
        /// </summary>
        public void __Gen_Delegate_Imp172(SLGGame.GuiWndGuildInternalMemberItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildInviteListItem. Both indices used after the call, errFunc + 1
        /// and errFunc - 1, depend on load_error_func having been the first push in this method.
        /// </summary>
        public bool __Gen_Delegate_Imp173(SLGGame.GUIWndGuildInviteListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// No-result call for GUIWndGuildInviteListItem; on success it leaves no values behind on
        /// the shared Lua stack.
        /// </summary>
        public void __Gen_Delegate_Imp174(SLGGame.GUIWndGuildInviteListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// GUIWndGuildJoinListItem plus int with no result; the two arguments arrive in Lua in push
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp175(SLGGame.GUIWndGuildJoinListItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildJoinListItem; this signature takes no int, so the Lua function
        /// receives a single parameter.
        /// </summary>
        public bool __Gen_Delegate_Imp176(SLGGame.GUIWndGuildJoinListItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// GUIWndGuildLanguageSelectionItem plus int with no result. On failure the stack is reset
        /// through errFunc - 1 before the exception leaves the lock.
        /// </summary>
        public void __Gen_Delegate_Imp177(SLGGame.GUIWndGuildLanguageSelectionItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                var _p1 = p1;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                // As in the other two-argument methods, the integer is pushed last so it becomes
                // the Lua function's second parameter.
                LuaAPI.xlua_pushinteger(L, _p1);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Bool query for GUIWndGuildLanguageSelectionItem, following the same one-argument,
        /// one-result sequence as the other bool methods.
        /// </summary>
        public bool __Gen_Delegate_Imp178(SLGGame.GUIWndGuildLanguageSelectionItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _py = p0;
                
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(luaEnv.rawL, luaReference);
                translator.Push(L, _py);
                
                int __gen_error = LuaAPI.lua_pcall(luaEnv.rawL, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reading at errFunc + 1 depends on the pcall just above requesting exactly one
                // result.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(luaEnv.rawL, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
