/*
 * Runs Lua functions from C# through typed methods that share one calling sequence. Each method
 * takes the environment lock and pushes an error handler and the function held by luaReference. It
 * then converts its C# arguments onto the Lua stack and makes a protected call. A non-zero status
 * from lua_pcall becomes a C# exception; otherwise any return value is read from the slot just
 * above the handler. Every method ends by setting the stack back to its height on entry. The
 * methods share luaEnv, its raw state and translator, and the two references on the instance, and
 * differ only in argument conversions and result type.
 */
using System;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one object and turns its result into a C# bool by
        /// Lua truth rules: nil and false give false, and any other value, including the number 0,
        /// gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp249(SLGGame.GUIWndSpecialGiftPreviewItem p0)
        {
            // Held for the whole call because each step reads or writes the single shared Lua
            // stack. C# locks are re-entrant, so a Lua callback that calls another bridge method
            // on the same thread does not block. The lock is also released when an exception
            // leaves the block.
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    // Pushes the error handler and returns its absolute stack index, which fixes the layout for
    // the rest of the call. With four values already on the stack, errFunc is 5, the Lua function
    // lands at 6 and p0 at 7.
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    // The function must sit directly above the handler and below its arguments for lua_pcall to
    // find it.
    LuaDLL.Lua.lua_getref(L, luaReference);
                        // The translator chooses the Lua-side form of the object from the declared
                        // parameter type.
                        translator.Push(L, p0);
                    // Pops the function and one argument and asks for exactly one result, so Lua
                    // pads a missing return with nil and drops any extra returns. In the example,
                    // the result replaces the function at index 6, which is errFunc + 1.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        // Any non-zero status, whether a runtime, memory or handler error, becomes a C# exception.
        // errFunc - 1 is the stack height from before this call, 4 in the example, which gives the
        // error path the height to return to.
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // Read before the reset below, because lua_settop discards the slot at
                        // errFunc + 1 along with the handler.
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        // Drops the handler and the result together and restores the entry height, so repeated or
        // nested calls leave nothing behind.
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Uses the same sequence but with no result: lua_pcall keeps zero values, so anything the
        /// Lua function returns is dropped.
        /// </summary>
        public void __Gen_Delegate_Imp250(SLGGame.GUIWndSpecialGiftPreviewItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    // With zero results requested, only the handler at errFunc remains above the
                    // entry height after a successful call.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes two arguments, the object first and the integer second, which puts them in the
        /// Lua function's first and second parameter positions.
        /// </summary>
        public void __Gen_Delegate_Imp251(SLGGame.GUIWndTaskListNewItem1 p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        // The int goes straight onto the stack as a Lua integer without the
                        // translator; any 32-bit value is represented exactly.
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    // nargs is 2 because two values sit above the function. A count that differs
                    // from the number pushed would make lua_pcall take the wrong slot as the
                    // function.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Boolean form for the same item type as the two-argument callback above. If the Lua
        /// function returns nothing, the padded nil reads as false.
        /// </summary>
        public bool __Gen_Delegate_Imp252(SLGGame.GUIWndTaskListNewItem1 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    // One result is requested even if the Lua side returns several, so the value
                    // read at errFunc + 1 is always the first one.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the earlier pairs, the bool and void methods for this item type differ only in the
        /// result count passed to lua_pcall and the read before the reset.
        /// </summary>
        public bool __Gen_Delegate_Imp253(SLGGame.GUIWndActivityRoadToConquestItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The result is read by absolute index rather than from the top, so the
                        // position errFunc + 1 stays correct no matter what the handler or the
                        // call left above it.
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void counterpart of the method above for the same item type.
        /// </summary>
        public void __Gen_Delegate_Imp254(SLGGame.GUIWndActivityRoadToConquestItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    // Zero results means the Lua return value, if any, is never seen by C#.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Single-object callback with no result, following the same push, call and reset order as
        /// the other void methods.
        /// </summary>
        public void __Gen_Delegate_Imp255(SLGGame.GUIWndTaskListNewItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Returns the Lua function's verdict on the item as a bool, with nil or false giving
        /// false.
        /// </summary>
        public bool __Gen_Delegate_Imp256(SLGGame.GUIWndTaskListNewItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with a team-allocation object and an int, in that order, and
        /// discards any return.
        /// </summary>
        public void __Gen_Delegate_Imp257(SLGGame.GUIWndHeroGoForTeamAllocate p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    // Two arguments and zero results; the function slot at errFunc + 1 is consumed
                    // by the call.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Bool form for the same object type; the stack is reset only after the result has been
        /// copied into a local.
        /// </summary>
        public bool __Gen_Delegate_Imp258(SLGGame.GUIWndHeroGoForTeamAllocate p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same stack handling as the other bool methods, applied to this item type.
        /// </summary>
        public bool __Gen_Delegate_Imp259(SLGGame.GUIWndAstrologyTeamItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void form for the same item type; the only value left to clear at the end is the
        /// handler.
        /// </summary>
        public void __Gen_Delegate_Imp260(SLGGame.GUIWndAstrologyTeamItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Returns the truth value of the Lua result for this item; an error in the Lua function
        /// throws instead of returning false.
        /// </summary>
        public bool __Gen_Delegate_Imp261(SLGGame.GUIWndHaloItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void callback for the same item; errors surface as exceptions after the handler has run.
        /// </summary>
        public void __Gen_Delegate_Imp262(SLGGame.GUIWndHaloItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Bool predicate over this item type using the same one-argument, one-result layout.
        /// </summary>
        public bool __Gen_Delegate_Imp263(SLGGame.GUIWndSoliderQueryItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void counterpart of the predicate above.
        /// </summary>
        public void __Gen_Delegate_Imp264(SLGGame.GUIWndSoliderQueryItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Object plus int, pushed in parameter order; nothing is returned to C#.
        /// </summary>
        public void __Gen_Delegate_Imp265(SLGGame.GUIWndBestowItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// One-argument bool form for the same item type as the method above.
        /// </summary>
        public bool __Gen_Delegate_Imp266(SLGGame.GUIWndBestowItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two-argument, no-result shape as the other item-and-index callbacks in this class.
        /// </summary>
        public void __Gen_Delegate_Imp267(SLGGame.GUIWndCityContentionWarItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Bool form: the value at errFunc + 1 is copied to a local before lua_settop removes it.
        /// </summary>
        public bool __Gen_Delegate_Imp268(SLGGame.GUIWndCityContentionWarItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the item and an int, in that order, and discards any return value.
        /// </summary>
        public void __Gen_Delegate_Imp269(SLGGame.GUIWndInvadeItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Returns the Lua verdict for the item, reading the single requested result by Lua truth
        /// rules.
        /// </summary>
        public bool __Gen_Delegate_Imp270(SLGGame.GUIWndInvadeItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Item-and-int callback with the same stack order: handler, then function, then object,
        /// then int.
        /// </summary>
        public void __Gen_Delegate_Imp271(SLGGame.GUIWndRadarGridItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Bool form for the same item type; the return is false whenever the Lua function yields
        /// nil or false.
        /// </summary>
        public bool __Gen_Delegate_Imp272(SLGGame.GUIWndRadarGridItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Needs no translator because every argument is a primitive pushed directly: a boolean
        /// followed by two strings.
        /// </summary>
        public void __Gen_Delegate_Imp273(bool p0, string p1, string p2)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
                        LuaDLL.Lua.lua_pushboolean(L, p0);
                        LuaDLL.Lua.lua_pushstring(L, p1);
                        LuaDLL.Lua.lua_pushstring(L, p2);
                    // nargs is 3, matching the three values pushed after the function.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// p1 is pushed with lua_pushint64, so the full 64-bit value goes to Lua instead of being
        /// narrowed to int.
        /// </summary>
        public void __Gen_Delegate_Imp274(bool p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
                        LuaDLL.Lua.lua_pushboolean(L, p0);
                        LuaDLL.Lua.lua_pushint64(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes the environment object and a translator to Lua through the environment's own
        /// translator, in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp275(LuaEnv p0, ObjectTranslator p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        translator.Push(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// PushAny picks the conversion from the runtime type of p0, because the declared type
        /// object does not tell the translator what to use.
        /// </summary>
        public bool __Gen_Delegate_Imp276(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.PushAny(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// The pointer is pushed as light userdata, so Lua keeps only the raw address and never
        /// manages or frees the memory behind it. That memory must stay valid for as long as Lua
        /// code holds the value.
        /// </summary>
        public void __Gen_Delegate_Imp277(IntPtr p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
                        LuaDLL.Lua.lua_pushlightuserdata(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Pushes an integer first and the environment second, then converts the single result back
        /// into a LuaBase.
        /// </summary>
        public LuaBase __Gen_Delegate_Imp278(int p0, LuaEnv p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        LuaDLL.Lua.xlua_pushinteger(L, p0);
                        translator.Push(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The conversion reads slot errFunc + 1 while the result is still on the
                        // stack; after the reset on the next line that slot no longer holds it.
                        LuaBase __gen_ret = (LuaBase)translator.GetObject(L, errFunc + 1, typeof(LuaBase));
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a state, lets the Lua function choose a state, and converts that result back
        /// through the translator to the declared type.
        /// </summary>
        public fsm.State __Gen_Delegate_Imp279(fsm.State p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The value is taken from the stack before reset, as in the other methods
                        // that return a result.
                        fsm.State __gen_ret = (fsm.State)translator.GetObject(L, errFunc + 1, typeof(fsm.State));
        LuaDLL.Lua.lua_settop(L, errFunc-1);
        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Hands one transition object to Lua and ignores any return value.
        /// </summary>
        public void __Gen_Delegate_Imp280(fsm.Transition p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Two state objects are pushed in order: with errFunc at 5, p0 is at 7 and p1 at 8, just
        /// above the function at 6.
        /// </summary>
        public void __Gen_Delegate_Imp281(fsm.State p0, fsm.State p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        translator.Push(L, p1);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// One-state callback with no result; the reset returns the stack to the height it had
        /// before the handler was pushed.
        /// </summary>
        public void __Gen_Delegate_Imp282(fsm.State p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Takes three arguments: the transform through the translator and two ints pushed
        /// directly, so nargs is 3.
        /// </summary>
        public void __Gen_Delegate_Imp283(UnityEngine.RectTransform p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                        LuaDLL.Lua.xlua_pushinteger(L, p1);
                        LuaDLL.Lua.xlua_pushinteger(L, p2);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Single-object callback with no result, using the same push, protected call, error check
        /// and reset steps as the other void methods.
        /// </summary>
        public void __Gen_Delegate_Imp284(SLGGame.GuildInternalInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
                        translator.Push(L, p0);
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
        if(__gen_error != 0)
            luaEnv.ThrowExceptionFromError(errFunc - 1);
        LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
    }
}
