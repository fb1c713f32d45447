/*
 * Lets C# callers run one referenced Lua function and get back an
 * SLGGame.WCGPHPGameGoodsInfoConfig. Each method takes the environment lock, loads an error
 * handler and the function onto the Lua stack, pushes its arguments in order, and makes a
 * protected call that expects one result. A Lua error is rethrown as a C# exception. Otherwise the
 * result is converted and the stack is cut back to its height before the call.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public SLGGame.WCGPHPGameGoodsInfoConfig __Gen_Delegate_Imp2088(object p0, object p1)
        {
            var _innerEnv = luaEnv.luaEnvLock;
            // The lock serializes use of the shared Lua state, and the finally block releases it
            // even when the call throws.
            System.Threading.Monitor.Enter(_innerEnv);
            try {
                var _L = luaEnv.rawL;
                // Returns the handler's stack index, and the offsets below are counted from it.
                // For example, with the handler at 5, the function sits at 6 and the arguments at
                // 7 and 8.
                var _errorFunc = XLua.LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushAny(_L, p0);
                translator.PushAny(_L, p1);
                
                // After the call, the function and its two arguments are replaced by a single
                // result at the handler's index plus one.
                var __gen_error = XLua.LuaDLL.Lua.lua_pcall(_L, 2, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // In the example, the result is read from index 6.
                SLGGame.WCGPHPGameGoodsInfoConfig __gen_ret = (SLGGame.WCGPHPGameGoodsInfoConfig)translator.GetObject(_L, _errorFunc + 1, typeof(SLGGame.WCGPHPGameGoodsInfoConfig));
                // Removes both the result and the handler, restoring the stack to its earlier
                // height (4 in the example).
                XLua.LuaDLL.Lua.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_innerEnv);
            }
        }

        public SLGGame.WCGPHPGameGoodsInfoConfig __Gen_Delegate_Imp2089(object p0, long p1)
        {
            var _innerEnv = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_innerEnv);
            try {
                var _L = luaEnv.rawL;
                var _errorFunc = XLua.LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushAny(_L, p0);
                // The long is pushed as a 64-bit integer rather than through PushAny.
                XLua.LuaDLL.Lua.lua_pushint64(_L, p1);
                
                var __gen_error = XLua.LuaDLL.Lua.lua_pcall(_L, 2, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                SLGGame.WCGPHPGameGoodsInfoConfig __gen_ret = (SLGGame.WCGPHPGameGoodsInfoConfig)translator.GetObject(_L, _errorFunc + 1, typeof(SLGGame.WCGPHPGameGoodsInfoConfig));
                XLua.LuaDLL.Lua.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_innerEnv);
            }
        }

        public SLGGame.WCGPHPGameGoodsInfoConfig __Gen_Delegate_Imp2090(object p0, object p1, object p2, long p3, object p4, object p5)
        {
            var _innerEnv = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(_innerEnv);
            try {
                var _L = luaEnv.rawL;
                var _errorFunc = XLua.LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushAny(_L, p0);
                translator.PushAny(_L, p1);
                translator.PushAny(_L, p2);
                // Only the fourth argument is a long, and the push order must match the Lua
                // function's parameter order.
                XLua.LuaDLL.Lua.lua_pushint64(_L, p3);
                translator.PushAny(_L, p4);
                translator.PushAny(_L, p5);
                
                // With six arguments the result still lands at the handler's index plus one, so
                // the read below is unchanged.
                var __gen_error = XLua.LuaDLL.Lua.lua_pcall(_L, 6, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                SLGGame.WCGPHPGameGoodsInfoConfig __gen_ret = (SLGGame.WCGPHPGameGoodsInfoConfig)translator.GetObject(_L, _errorFunc + 1, typeof(SLGGame.WCGPHPGameGoodsInfoConfig));
                XLua.LuaDLL.Lua.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(_innerEnv);
            }
        }
    }
}
