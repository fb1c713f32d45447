/*
 * Each method forwards a C# call to one Lua function, held by the luaReference registry reference,
 * and converts the result back to C#. Every method follows the same sequence under the environment
 * lock. It pushes the error handler from errorFuncRef and then the Lua function, and pushes each
 * parameter in declaration order with a converter that fits its type. It then runs lua_pcall with
 * a fixed argument and result count, reads any results just above the handler slot, and resets the
 * stack to its height before the call. Parameters passed by ref are sent in and replaced by values
 * the Lua function returns.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
            
            /// <summary>
            /// Calls the Lua function with two objects and an ActorData and returns its first
            /// result converted to a TSVector.
            /// </summary>
            public TrueSync.TSVector __Gen_Delegate_Imp691(object p0, object p1, SLGBattle.ActorData p2)
            {
                // The Lua state and its stack are shared by every bridge of this environment, so
                // the whole push, call and pop sequence runs under one lock; the lock statement
                // still releases it when an exception leaves the block.
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    // load_error_func pushes the handler and returns its absolute stack index; for
                    // example, with an empty stack errFunc is 1, the Lua function then lands at 2
                    // and the arguments at 3, 4 and 5.
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    // The function must be pushed after the handler and before any argument,
                    // because lua_pcall calls whatever sits just below the arguments it is told to
                    // take.
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    // ActorData goes through a typed Push overload rather than PushAny, so its
                    // conversion is chosen at compile time rather than from the runtime type.
                    translator.Push(L, p2);
                    
                    // The argument count 3 must match the pushes above; a new parameter needs both
                    // a push and a higher count, or the function is taken from the wrong slot.
                    // With one requested result, Lua pads a missing return with nil and drops
                    // extras.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    TrueSync.TSVector __gen_ret;
                    // The results replace the function slot, so the first one is at errFunc + 1;
                    // it has to be read before settop, which discards it.
                    translator.Get(L, errFunc + 1, out __gen_ret);
                    // Removes the handler and the result: in the errFunc = 1 example this sets the
                    // top back to 0, where it was on entry.
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Sends eight values and expects no result; the uints and ints use separate integer
            /// pushers, and the trailing TSVector goes through its typed Push overload.
            /// </summary>
            public void __Gen_Delegate_Imp692(object p0, object p1, uint p2, uint p3, int p4, int p5, bool p6, TrueSync.TSVector p7)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    LuaDLL.Lua.xlua_pushuint(L, p3);
                    LuaDLL.Lua.xlua_pushinteger(L, p4);
                    LuaDLL.Lua.xlua_pushinteger(L, p5);
                    LuaDLL.Lua.lua_pushboolean(L, p6);
                    translator.Push(L, p7);
                    
                    // With zero requested results Lua discards anything the function returns, so
                    // settop only has the handler to remove.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Same call as the previous method without the trailing vector, hence seven arguments.
            /// </summary>
            public void __Gen_Delegate_Imp693(object p0, object p1, uint p2, uint p3, int p4, int p5, bool p6)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    LuaDLL.Lua.xlua_pushuint(L, p3);
                    LuaDLL.Lua.xlua_pushinteger(L, p4);
                    LuaDLL.Lua.xlua_pushinteger(L, p5);
                    LuaDLL.Lua.lua_pushboolean(L, p6);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// One object in; the single result is converted to FP through the translator's FP Get
            /// overload.
            /// </summary>
            public TrueSync.FP __Gen_Delegate_Imp694(object p0)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    TrueSync.FP __gen_ret;
                    // Reads the value at errFunc + 1 into an FP; what a nil or mismatched value
                    // turns into is left to that overload.
                    translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Two objects in, one FP out, read the same way as in the one-argument variant.
            /// </summary>
            public TrueSync.FP __Gen_Delegate_Imp695(object p0, object p1)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    TrueSync.FP __gen_ret;
                    translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// The float is widened to a Lua number by lua_pushnumber, which takes a double, so no
            /// precision is lost on the way in.
            /// </summary>
            public void __Gen_Delegate_Imp696(object p0, float p1, uint p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaDLL.Lua.lua_pushnumber(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// The hurt-tip enum is pushed with its own dedicated pusher rather than PushAny,
            /// avoiding runtime type dispatch for that argument.
            /// </summary>
            public void __Gen_Delegate_Imp697(object p0, int p1, uint p2, uint p3, SLGBattle.EWCGSpecialHurtTipType p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    LuaDLL.Lua.xlua_pushuint(L, p3);
                    translator.PushSLGBattleEWCGSpecialHurtTipType(L, p4);
                    
                    // Five pushes above, so five arguments; the mixed int, uint and enum order
                    // must stay the same as the Lua side's parameter order.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends an object, a uint, an int and a float, and expects nothing back.
            /// </summary>
            public void __Gen_Delegate_Imp698(object p0, uint p1, int p2, float p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaDLL.Lua.xlua_pushuint(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.lua_pushnumber(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends two fixed objects followed by every element of the array as separate Lua
            /// arguments, so the Lua function sees a flat argument list.
            /// </summary>
            public void __Gen_Delegate_Imp699(object p0, object p1, object[] p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    // A null array adds no arguments instead of failing; an empty array has the
                    // same effect.
                    if(p2 != null)
                    {
                        for(int __gen_i = 0; __gen_i < p2.Length; ++__gen_i)
                        {
                            // Each element goes through PushAny, so elements of different runtime
                            // types are each converted on their own.
                            translator.PushAny(L, p2[__gen_i]);
                        }
                    }
                    
                    // The count follows the array: with three elements this is 2 + 3 = 5, and with
                    // null it is 2.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// The long uses lua_pushint64, so the full 64-bit value is passed rather than a
            /// narrower integer.
            /// </summary>
            public void __Gen_Delegate_Imp700(object p0, object p1, long p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    LuaDLL.Lua.lua_pushint64(L, p2);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// The component enum is pushed through its dedicated pusher; the single result comes
            /// back as a float.
            /// </summary>
            public float __Gen_Delegate_Imp701(object p0, object p1, SLGBattle.Comp p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushSLGBattleComp(L, p2);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // lua_tonumber gives 0 when the result is nil or not convertible to a number,
                    // and the double is narrowed to float, which can round large or fine values.
                    float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Returns the first Lua result as a bool.
            /// </summary>
            public bool __Gen_Delegate_Imp702(object p0, object p1, uint p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Only nil and false read as false; a function that returns nothing also
                    // yields false, since pcall pads the missing result with nil.
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Three ints follow the object; the first result is read back as an int.
            /// </summary>
            public int __Gen_Delegate_Imp703(object p0, int p1, int p2, int p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Reads the result at errFunc + 1 as an integer before settop discards it.
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Mixes an int with three enums, each enum using its own pusher; the first result
            /// comes back as an int.
            /// </summary>
            public int __Gen_Delegate_Imp704(object p0, SLGBattle.Comp p1, int p2, SLGGame.RefData.EnumActorType p3, SLGGame.RefData.EnumHeroAttackType p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushSLGBattleComp(L, p1);
                    LuaDLL.Lua.xlua_pushinteger(L, p2);
                    translator.PushSLGGameRefDataEnumActorType(L, p3);
                    translator.PushSLGGameRefDataEnumHeroAttackType(L, p4);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Both ref parameters are sent to Lua with their current values, and the function's
            /// two results then replace them.
            /// </summary>
            public void __Gen_Delegate_Imp705(object p0, object p1, ref LogicEntity p2, ref LogicEntity p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    // p2 and p3 go in as the fourth and fifth stack slots above the handler, after
                    // the two objects.
                    translator.Push(L, p2);
                    translator.Push(L, p3);
                    
                    // Two results are requested, so a Lua function returning only one still leaves
                    // a nil at the second slot.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 2, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Results sit in return order: with errFunc = 1, the first is at 2 and goes to
                    // p2, and the second is at 3 and goes to p3. Both are read before settop
                    // clears them.
                    p2 = (LogicEntity)translator.GetObject(L, errFunc + 1, typeof(LogicEntity));
                    p3 = (LogicEntity)translator.GetObject(L, errFunc + 2, typeof(LogicEntity));
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Four values in, with the component enum third; the first result is read as a bool by
            /// Lua truthiness.
            /// </summary>
            public bool __Gen_Delegate_Imp706(object p0, object p1, SLGBattle.Comp p2, object p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushSLGBattleComp(L, p2);
                    translator.PushAny(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Passes a SkillActiveEffect through its typed Push between the two leading objects
            /// and two trailing ones; nothing comes back.
            /// </summary>
            public void __Gen_Delegate_Imp707(object p0, object p1, SLGGame.RefData.SkillActiveEffect p2, object p3, object p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.Push(L, p2);
                    translator.PushAny(L, p3);
                    translator.PushAny(L, p4);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends two uints and an FP after two objects; no result is read.
            /// </summary>
            public void __Gen_Delegate_Imp708(object p0, object p1, uint p2, uint p3, TrueSync.FP p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    LuaDLL.Lua.xlua_pushuint(L, p2);
                    LuaDLL.Lua.xlua_pushuint(L, p3);
                    translator.Push(L, p4);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends an object and an actor-state enum and reads the first result as a bool.
            /// </summary>
            public bool __Gen_Delegate_Imp709(object p0, SLGGame.ESLGActorState p1)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushSLGGameESLGActorState(L, p1);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Three objects followed by two ints, five arguments in all, and no result.
            /// </summary>
            public void __Gen_Delegate_Imp710(object p0, object p1, object p2, int p3, int p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                    LuaDLL.Lua.xlua_pushinteger(L, p4);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends two objects and a buff-effect enum and reads a bool, where a missing result
            /// counts as false.
            /// </summary>
            public bool __Gen_Delegate_Imp711(object p0, object p1, SLGGame.RefData.EnumBuffEffectType p2)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushSLGGameRefDataEnumBuffEffectType(L, p2);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Same enum as the previous method but after three objects, and with no result.
            /// </summary>
            public void __Gen_Delegate_Imp712(object p0, object p1, object p2, SLGGame.RefData.EnumBuffEffectType p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    translator.PushSLGGameRefDataEnumBuffEffectType(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Sends an Effect through its typed Push and a damage-type enum through its own
            /// pusher, then reads a bool.
            /// </summary>
            public bool __Gen_Delegate_Imp713(object p0, object p1, SLGGame.RefData.Effect p2, EWCGDmgType p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.Push(L, p2);
                    translator.PushEWCGDmgType(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                    
                    return __gen_ret;
                }
            }
            
            /// <summary>
            /// Eight arguments: three objects, then typed pushes for skill level data, two FP
            /// values, an effect group and a vector; nothing comes back.
            /// </summary>
            public void __Gen_Delegate_Imp714(object p0, object p1, object p2, SLGBattle.SkillLevelData p3, TrueSync.FP p4, TrueSync.FP p5, SLGGame.RefData.SkillActiveEffectGroup p6, TrueSync.TSVector p7)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    translator.Push(L, p3);
                    translator.Push(L, p4);
                    translator.Push(L, p5);
                    translator.Push(L, p6);
                    translator.Push(L, p7);
                    
                    // The count 8 covers the three PushAny calls and the five typed pushes above.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Three objects and an int, four arguments, and no result.
            /// </summary>
            public void __Gen_Delegate_Imp715(object p0, object p1, object p2, int p3)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    LuaDLL.Lua.xlua_pushinteger(L, p3);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Five objects pushed with PushAny, then a ShieldInfo through its typed overload,
            /// which makes six arguments.
            /// </summary>
            public void __Gen_Delegate_Imp716(object p0, object p1, object p2, object p3, object p4, SLGBattle.ShieldInfo p5)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    translator.PushAny(L, p3);
                    translator.PushAny(L, p4);
                    translator.Push(L, p5);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// The trigger-type enum sits third, between the object pairs, and Lua receives it in
            /// that position.
            /// </summary>
            public void __Gen_Delegate_Imp717(object p0, object p1, SLGGame.RefData.EnumSkillTriggerType p2, object p3, object p4)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushSLGGameRefDataEnumSkillTriggerType(L, p2);
                    translator.PushAny(L, p3);
                    translator.PushAny(L, p4);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Five objects, then a float, the hurt-tip enum and a bool, which makes eight
            /// arguments with no result.
            /// </summary>
            public void __Gen_Delegate_Imp718(object p0, object p1, object p2, object p3, object p4, float p5, SLGBattle.EWCGSpecialHurtTipType p6, bool p7)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    translator.PushAny(L, p1);
                    translator.PushAny(L, p2);
                    translator.PushAny(L, p3);
                    translator.PushAny(L, p4);
                    LuaDLL.Lua.lua_pushnumber(L, p5);
                    translator.PushSLGBattleEWCGSpecialHurtTipType(L, p6);
                    LuaDLL.Lua.lua_pushboolean(L, p7);
                    
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
            /// <summary>
            /// Ten arguments: the int is second and the Effect third, ahead of the objects, so the
            /// Lua side must take its parameters in that order.
            /// </summary>
            public void __Gen_Delegate_Imp719(object p0, int p1, SLGGame.RefData.Effect p2, object p3, object p4, object p5, float p6, SLGBattle.EWCGSpecialHurtTipType p7, bool p8, object p9)
            {
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                    ObjectTranslator translator = luaEnv.translator;
                    LuaDLL.Lua.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaDLL.Lua.xlua_pushinteger(L, p1);
                    translator.Push(L, p2);
                    translator.PushAny(L, p3);
                    translator.PushAny(L, p4);
                    translator.PushAny(L, p5);
                    LuaDLL.Lua.lua_pushnumber(L, p6);
                    translator.PushSLGBattleEWCGSpecialHurtTipType(L, p7);
                    LuaDLL.Lua.lua_pushboolean(L, p8);
                    translator.PushAny(L, p9);
                    
                    // Ten pushes above match the argument count here; no result is requested, so
                    // settop only removes the handler.
                    int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                    if(__gen_error != 0)
                        luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaDLL.Lua.lua_settop(L, errFunc - 1);
                }
            }
            
        
    }
}
