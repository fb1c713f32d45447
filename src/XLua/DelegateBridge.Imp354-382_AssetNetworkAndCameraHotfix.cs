/*
 * Lets C# code call the Lua function this bridge holds, through typed methods that each have their
 * own parameter list and return type. Every method takes luaEnv.luaEnvLock, pushes an error
 * handler from errorFuncRef and the function from luaReference onto the shared stack rawL, then
 * pushes its arguments in declaration order. It runs lua_pcall with that argument count and either
 * zero or one result. A nonzero status becomes an exception; otherwise any single result is read
 * from the slot just above the handler and converted to the C# return type. On success each method
 * resets the stack to the height it had on entry, so calls leave nothing behind and can follow one
 * another in any order.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {

		public GarvaFen.ALAssetBundleObj __Gen_Delegate_Imp354(object p0, object p1, object p2, bool p3)
		{
            // Every method locks the same luaEnvLock before touching rawL, because the Lua stack
            // is one shared state and interleaved pushes from two threads would mix one call's
            // arguments and results with another's.
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            // load_error_func pushes the handler and returns its index, and every later index is
            // counted from it. Trace with an empty stack: the handler lands at 1 (errFunc = 1),
            // the function from lua_getref at 2, and p0 to p3 at 3 to 6.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            // Object arguments go through the translator's PushAny and the bool through
            // lua_pushboolean, keeping p0 to p3 in the order the Lua function receives them as
            // parameters.
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.lua_pushboolean(L, p3);
            
            // lua_pcall pops the function and its 4 arguments. Because exactly one result is
            // requested, Lua leaves a single value at errFunc + 1, index 2 in the trace: nil if
            // the function returned nothing, with any extra values dropped.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // A null returned by GetObject passes through the reference cast as null.
            GarvaFen.ALAssetBundleObj __gen_ret = (GarvaFen.ALAssetBundleObj)translator.GetObject(L, errFunc + 1, typeof(GarvaFen.ALAssetBundleObj));
            // Resetting to errFunc - 1 removes both the result and the error handler. The result
            // is already held in __gen_ret, so it must be read before this line and not after.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public GarvaFen.ALAssetBundleObj __Gen_Delegate_Imp355(object p0, object p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
            
            // The counts given to lua_pcall must match the pushes above. If this said 3 while only
            // 2 arguments were pushed, Lua would take the wrong slot as the function, so the
            // pushes and the count change together.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GarvaFen.ALAssetBundleObj __gen_ret = (GarvaFen.ALAssetBundleObj)translator.GetObject(L, errFunc + 1, typeof(GarvaFen.ALAssetBundleObj));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public void __Gen_Delegate_Imp356(object p0, object p1, object p2, object p3, object p4)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
translator.PushAny(L, p4);
            
            // Zero results are requested, so Lua discards whatever the function returns and
            // nothing is read before the stack is reset.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public byte[] __Gen_Delegate_Imp357()
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // No arguments are pushed, so no translator is needed and only the handler and the
            // function sit above the entry height when lua_pcall runs.
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result slot is converted with lua_tobytes directly rather than through the
            // translator.
            byte[] __gen_ret = (byte[])LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public System.Collections.IEnumerator __Gen_Delegate_Imp358(object p0, float p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
// lua_pushnumber widens the float to double, which is exact, so Lua receives the same value the
// caller passed.
LuaDLL.Lua.lua_pushnumber(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Only obtaining the enumerator happens under the lock. Anything the caller later does
            // with it runs after this method has released luaEnvLock.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public void __Gen_Delegate_Imp359(object p0, object p1, object p2, object p3, long p4, object p5, object p6, int p7, int p8)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
// The long goes through lua_pushint64 rather than lua_pushnumber, since a double would round
// values above 2^53. The two ints that follow use xlua_pushinteger.
LuaDLL.Lua.lua_pushint64(L, p4);
translator.PushAny(L, p5);
translator.PushAny(L, p6);
LuaDLL.Lua.xlua_pushinteger(L, p7);
LuaDLL.Lua.xlua_pushinteger(L, p8);
            
            // Nine values follow the function, one for each parameter p0 to p8, in order.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public bool __Gen_Delegate_Imp360(object p0, object p1, int p2)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truthiness, where only nil and false give false. A Lua
            // function that returns 0 or an empty string therefore makes this method return true,
            // and one that returns nothing makes it return false.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public float __Gen_Delegate_Imp361(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double, which is narrowed here to float. A result that is
            // neither a number nor a numeric string gives 0 under the Lua C API, and 0.1 from Lua
            // comes back as the nearest float, about 0.100000001.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public void __Gen_Delegate_Imp362(object p0, UnityEngine.NetworkReachability p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
// The cast to object boxes the enum value, and it is pushed with the general Push instead of
// PushAny.
translator.Push(L, (object)p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public GarvaFen.IDownloadDealer __Gen_Delegate_Imp363(object p0, object p1, object p2, long p3, object p4, object p5)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
// The long sits fourth of six and keeps its full 64-bit range through lua_pushint64, while the
// objects around it go through PushAny.
LuaDLL.Lua.lua_pushint64(L, p3);
translator.PushAny(L, p4);
translator.PushAny(L, p5);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GarvaFen.IDownloadDealer __gen_ret = (GarvaFen.IDownloadDealer)translator.GetObject(L, errFunc + 1, typeof(GarvaFen.IDownloadDealer));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public long __Gen_Delegate_Imp364(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read with lua_toint64, the counterpart of the lua_pushint64 used for
            // long arguments in this file, rather than with lua_tonumber.
            long __gen_ret = (long)LuaDLL.Lua.lua_toint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public string __Gen_Delegate_Imp365(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring turns the result slot into a managed string, so the value still holds
            // after the reset below drops the slot.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public System.Net.Sockets.TcpClient __Gen_Delegate_Imp366(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // This method only hands back the object the Lua function returned and does nothing to
            // open or close it.
            System.Net.Sockets.TcpClient __gen_ret = (System.Net.Sockets.TcpClient)translator.GetObject(L, errFunc + 1, typeof(System.Net.Sockets.TcpClient));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public GarvaFen.ClientStat __Gen_Delegate_Imp367(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read through translator.Get with an out parameter instead of GetObject
            // plus a cast, so the value is written straight into __gen_ret.
            GarvaFen.ClientStat __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public byte[] __Gen_Delegate_Imp368(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Same conversion as the parameterless byte[] method above, but with one object
            // argument pushed before the call.
            byte[] __gen_ret = (byte[])LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public void __Gen_Delegate_Imp369(object p0, GarvaFen.DisconnectReason p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
// The DisconnectReason value uses its own PushGarvaFenDisconnectReason call, rather than PushAny
// or the boxed Push used for NetworkReachability above.
translator.PushGarvaFenDisconnectReason(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp370(object p0, ref System.Collections.Generic.List<byte[]> p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
// The caller's current list is pushed through the general Push after a cast to object.
translator.Push(L, (object)p1);
            
            // One result is requested even though the method returns void, because that result is
            // how the ref parameter gets its new value.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The first value the Lua function returns replaces the caller's variable, so the Lua
            // side decides what the caller holds after the call.
            p1 = (System.Collections.Generic.List<byte[]>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<byte[]>));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp371(object p0, object p1, int p2, int p3, object p4, object p5, object p6)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaDLL.Lua.xlua_pushinteger(L, p2);
LuaDLL.Lua.xlua_pushinteger(L, p3);
translator.PushAny(L, p4);
translator.PushAny(L, p5);
translator.PushAny(L, p6);
            
            // Seven values in declaration order follow: two objects, two ints, then three objects.
            // No result is kept.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp372(object p0, object p1, bool p2)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaDLL.Lua.lua_pushboolean(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp373(object p0, int p1, float p2, float p3, float p4, float p5)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
// p1 is pushed as an integer and p2 to p5 as numbers, so Lua sees one object, one integer, and
// four floats widened to double.
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp374(object p0, int p1, UnityEngine.Vector3 p2, float p3, float p4)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
// The Vector3 is pushed with PushUnityEngineVector3 rather than PushAny, and it sits third,
// between the int and the two floats.
translator.PushUnityEngineVector3(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
            
            // The vector counts as a single stack value, so the total is 1 object + 1 int + 1
            // vector + 2 floats = 5.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp375(object p0, int p1, UnityEngine.Vector3 p2, float p3, float p4, float p5, float p6, float p7)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
translator.PushUnityEngineVector3(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
LuaDLL.Lua.lua_pushnumber(L, p6);
LuaDLL.Lua.lua_pushnumber(L, p7);
            
            // The count is 1 object + 1 int + 1 vector + 5 floats = 8, with the vector taking one
            // stack slot.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp376(object p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
LuaDLL.Lua.lua_pushnumber(L, p6);
LuaDLL.Lua.lua_pushnumber(L, p7);
LuaDLL.Lua.lua_pushnumber(L, p8);
            
            // The count is 1 object + 1 int + 7 floats = 9, matching p0 to p8.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp377(object p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
LuaDLL.Lua.lua_pushnumber(L, p6);
LuaDLL.Lua.lua_pushnumber(L, p7);
            
            // The count is 1 object + 1 int + 6 floats = 8, matching p0 to p7.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp378(object p0, int p1, float p2, float p3, float p4)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
            
            // The count is 1 object + 1 int + 3 floats = 5. No result is kept.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp379(object p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7, object p8)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
LuaDLL.Lua.lua_pushnumber(L, p6);
LuaDLL.Lua.lua_pushnumber(L, p7);
// The trailing object p8 is pushed after the six floats, so the Lua function receives it as its
// ninth parameter.
translator.PushAny(L, p8);
            
            // The count is 1 + 1 + 6 + 1 = 9, matching the pushes above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public GarvaFen._IALCameraFieldOfViewController __Gen_Delegate_Imp380(object p0)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Same read as the other object results: GetObject for the result slot, then a cast to
            // the interface type.
            GarvaFen._IALCameraFieldOfViewController __gen_ret = (GarvaFen._IALCameraFieldOfViewController)translator.GetObject(L, errFunc + 1, typeof(GarvaFen._IALCameraFieldOfViewController));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
            
		}
        
		public void __Gen_Delegate_Imp381(object p0, float p1)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.lua_pushnumber(L, p1);
            
            // Two arguments and no result: the float is widened to double, and any value Lua
            // returns is discarded.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
        
		public void __Gen_Delegate_Imp382(object p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, object p11)
		{
            lock (luaEnv.luaEnvLock) {
            var L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, p2);
LuaDLL.Lua.lua_pushnumber(L, p3);
LuaDLL.Lua.lua_pushnumber(L, p4);
LuaDLL.Lua.lua_pushnumber(L, p5);
LuaDLL.Lua.lua_pushnumber(L, p6);
LuaDLL.Lua.lua_pushnumber(L, p7);
LuaDLL.Lua.lua_pushnumber(L, p8);
LuaDLL.Lua.lua_pushnumber(L, p9);
LuaDLL.Lua.lua_pushnumber(L, p10);
// p11 follows nine floats (p2 to p10), so it is the twelfth value above the function.
translator.PushAny(L, p11);
            
            // Twelve arguments is the most of any method here: 1 object + 1 int + 9 floats + 1
            // object = 12.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Even with no result to read, this reset is needed, because it also removes the error
            // handler pushed on entry.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
            
		}
    }
}
