// Stands in for the hand-written core of xLua's ObjectTranslator (the generated WrapPusher parts are
// in src/XLua): C# objects in Lua as userdata, type metatables built by the generated wrappers (or by
// reflection for types without one), values both ways, delegates and interface bridges.
// Only members of this file are used by stubs/, so it builds without the generated parts.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public delegate object ObjectCast(IntPtr L, int idx, object target = null);
    public delegate bool ObjectCheck(IntPtr L, int idx);
    public delegate void PushCSObject(IntPtr L, object obj);
    public delegate object GetCSObject(IntPtr L, int idx);
    public delegate void UpdateCSObject(IntPtr L, int idx, object obj);

    public unsafe partial class ObjectTranslator
    {
        public enum LOGLEVEL { NO, INFO, WARN, ERROR }
        public delegate void GetFunc<T>(IntPtr L, int idx, out T val);

        internal List<Assembly> assemblies;
        internal LuaEnv luaEnv;
        internal ObjectCasters objectCasters;
        internal ObjectCheckers objectCheckers;
        internal MethodWrapsCache methodWrapsCache;
        internal StaticLuaCallbacks metaFunctions;
        internal LuaDLL.lua_CSFunction importTypeFunction, loadAssemblyFunction, castFunction;
        internal int cacheRef = -1;

        bool coreReady;
        readonly ObjectPool pool = new ObjectPool();
        readonly Dictionary<object, int> keyOfObject = new Dictionary<object, int>(new ReferenceEqualsComparer());
        readonly Dictionary<Type, Action<IntPtr>> wrapLoaders = new Dictionary<Type, Action<IntPtr>>();
        readonly HashSet<Type> wrapLoaded = new HashSet<Type>();
        readonly Dictionary<Type, int> idOfType = new Dictionary<Type, int>();
        readonly Dictionary<int, Type> typeOfId = new Dictionary<int, Type>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, Func<int, LuaEnv, LuaBase>> bridgeCreators = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();
        readonly Dictionary<Type, Action<IntPtr, object>> pushers = new Dictionary<Type, Action<IntPtr, object>>();
        readonly Dictionary<Type, Func<IntPtr, int, object>> getters = new Dictionary<Type, Func<IntPtr, int, object>>();
        internal int helperRef = -1, errSentinelRef = -1;

        // one list of C# functions for the process: the native closure carries the index
        static readonly List<LuaDLL.lua_CSFunction> csFunctions = new List<LuaDLL.lua_CSFunction>();
        static readonly Dictionary<LuaDLL.lua_CSFunction, int> csFunctionIds = new Dictionary<LuaDLL.lua_CSFunction, int>();
        static readonly Dictionary<string, LuaDLL.lua_CSFunction> reflectFunctions = new Dictionary<string, LuaDLL.lua_CSFunction>();
        static readonly IntPtr trampoline = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Trampoline;

        internal static ObjectTranslator Create(LuaEnv env, IntPtr L)
        {
            ConstructorInfo ctor = typeof(ObjectTranslator).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(LuaEnv), typeof(IntPtr) }, null);
            ObjectTranslator t;
            if (ctor != null)
            {
                try { t = (ObjectTranslator)ctor.Invoke(new object[] { env, L }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            else t = (ObjectTranslator)Activator.CreateInstance(typeof(ObjectTranslator), true);
            t.initCore(env, L);
            return t;
        }

        void addAssemblieByName(Assembly[] all, string name)
        {
            foreach (var a in all)
                if (a.FullName.StartsWith(name) && !assemblies.Contains(a)) { assemblies.Add(a); break; }
        }

        // the generated constructor ends here
        void initCSharpCallLua() { }

        void initCore(LuaEnv env, IntPtr L)
        {
            if (coreReady) return;
            coreReady = true;
            if (luaEnv == null) luaEnv = env;
            if (assemblies == null)
            {
                assemblies = new List<Assembly> { typeof(ObjectTranslator).Assembly };
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies()) if (!assemblies.Contains(a)) assemblies.Add(a);
            }
            if (objectCasters == null) objectCasters = new ObjectCasters(this);
            if (objectCheckers == null) objectCheckers = new ObjectCheckers(this);
            if (methodWrapsCache == null) methodWrapsCache = new MethodWrapsCache(this, objectCheckers, objectCasters);
            if (metaFunctions == null) metaFunctions = new StaticLuaCallbacks();
            if (importTypeFunction == null) importTypeFunction = StaticLuaCallbacks.ImportType;
            if (loadAssemblyFunction == null) loadAssemblyFunction = StaticLuaCallbacks.LoadAssembly;
            if (castFunction == null) castFunction = StaticLuaCallbacks.Cast;
            if (cacheRef == -1)
            {
                LuaAPI.lua_newtable(L);
                LuaAPI.lua_newtable(L);
                LuaAPI.xlua_pushasciistring(L, "__mode");
                LuaAPI.xlua_pushasciistring(L, "v");
                LuaAPI.lua_rawset(L, -3);
                LuaAPI.lua_setmetatable(L, -2);
                cacheRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            }
        }

        const string HelperChunk = @"
local ERR, wrap_raw = ...
local error, select, type, rawget, rawset, rawequal, setmetatable = error, select, type, rawget, rawset, rawequal, setmetatable
local M = {}
local function chk(...)
    if rawequal((...), ERR) then error(select(2, ...), 2) end
    return ...
end
function M.wrap(raw) return function(...) return chk(raw(...)) end end
function M.pget(t, k) return t[k] end
function M.pset(t, k, v) t[k] = v end
function M.obj_indexer(methods, getters, base)
    return function(o, k)
        local v = methods[k]
        if v ~= nil then return v end
        v = getters[k]
        if v ~= nil then return v(o) end
        if base then return base(o, k) end
        return nil
    end
end
function M.obj_newindexer(setters, base)
    return function(o, k, v)
        local s = setters[k]
        if s ~= nil then return s(o, v) end
        if base then return base(o, k, v) end
        error('cannot set ' .. tostring(k) .. ' on a c# object', 2)
    end
end
function M.cls_indexer(getters, fallback)
    return function(t, k)
        local g = getters[k]
        if g ~= nil then
            if type(g) == 'function' then return g() end
            return g
        end
        if fallback then return fallback(t, k) end
        return nil
    end
end
function M.cls_newindexer(setters)
    return function(t, k, v)
        local s = setters[k]
        if s ~= nil then return s(v) end
        rawset(t, k, v)
    end
end
function M.make_cs(import_type)
    local mt = {}
    function mt.__index(t, k)
        if type(k) ~= 'string' then return nil end
        local path = rawget(t, '.fqn')
        local fqn = path and (path .. '.' .. k) or k
        local cls = import_type(fqn)
        if cls == nil then cls = setmetatable({ ['.fqn'] = fqn }, mt) end
        rawset(t, k, cls)
        return cls
    end
    return setmetatable({}, mt)
end
return M
";

        // called once by LuaEnv after the translator is in the pool
        internal void OpenLib(IntPtr L)
        {
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushvalue(L, -1);
            errSentinelRef = LuaAPI.luaL_ref(L);
            if (LuaAPI.luaL_loadbuffer(L, Encoding.UTF8.GetBytes(HelperChunk), "xlua_helper") != 0)
                throw new LuaException(LuaAPI.lua_tostring(L, -1));
            LuaAPI.lua_insert(L, -2);
            if (LuaAPI.lua_pcall(L, 1, 1, 0) != 0) throw new LuaException(LuaAPI.lua_tostring(L, -1));
            helperRef = LuaAPI.luaL_ref(L);

            // CS: namespaces and classes by name; xlua: the C# helpers
            callHelper(L, "make_cs", 1, () => PushFunction(L, importTypeFunction));
            LuaAPI.lua_pushglobaltable(L);
            LuaAPI.lua_pushstring(L, "CS");
            LuaAPI.lua_pushvalue(L, -3);
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pop(L, 2);
            LuaAPI.lua_pushglobaltable(L);
            LuaAPI.lua_pushstring(L, "xlua");
            LuaAPI.lua_newtable(L);
            RegisterFunc(L, -1, "import_type", importTypeFunction);
            RegisterFunc(L, -1, "load_assembly", loadAssemblyFunction);
            RegisterFunc(L, -1, "cast", castFunction);
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pop(L, 1);
        }

        static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction f)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, f);
            LuaAPI.lua_rawset(L, idx);
        }

        // calls helper M[name] with the arguments that pushArgs leaves, keeping nres results
        internal void callHelper(IntPtr L, string name, int nargs, Action pushArgs)
        {
            int top = LuaAPI.lua_gettop(L);
            LuaAPI.lua_getref(L, helperRef);
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_rawget(L, -2);
            LuaAPI.lua_remove(L, -2);
            pushArgs();
            if (LuaAPI.lua_pcall(L, LuaAPI.lua_gettop(L) - top - 1, 1, 0) != 0)
            {
                string msg = LuaAPI.lua_tostring(L, -1);
                LuaAPI.lua_settop(L, top);
                throw new LuaException(msg);
            }
        }

        internal static int pgettableRef(IntPtr L) { return ObjectTranslatorPool.Instance.Find(L).helperFunc(L, "pget"); }
        internal static int psettableRef(IntPtr L) { return ObjectTranslatorPool.Instance.Find(L).helperFunc(L, "pset"); }
        readonly Dictionary<string, int> helperFuncRefs = new Dictionary<string, int>();
        int helperFunc(IntPtr L, string name)
        {
            int r;
            if (helperFuncRefs.TryGetValue(name, out r)) return r;
            LuaAPI.lua_getref(L, helperRef);
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_rawget(L, -2);
            r = LuaAPI.luaL_ref(L);
            LuaAPI.lua_pop(L, 1);
            helperFuncRefs[name] = r;
            return r;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Trampoline(IntPtr L)
        {
            try
            {
                LuaDLL.lua_CSFunction f;
                int id = LuaAPI.xlua_tointeger(L, LuaAPI.lua_upvalueindex(1));
                lock (csFunctions) f = csFunctions[id];
                int n = f(L);
                if (n >= 0) return n;
            }
            catch (Exception e)
            {
                LuaAPI.lua_pushstring(L, "c# exception:" + e);
            }
            // the error value is on top: answer (ERR, error) and let the Lua wrapper raise it
            try
            {
                LuaAPI.lua_getref(L, ObjectTranslatorPool.Instance.Find(L).errSentinelRef);
                LuaAPI.lua_insert(L, -2);
            }
            catch (Exception) { }
            return 2;
        }

        // pushes a Lua function that calls f; an error f reports (luaL_error) is raised in Lua
        public void PushFunction(IntPtr L, LuaDLL.lua_CSFunction f)
        {
            int id;
            lock (csFunctions)
            {
                if (!csFunctionIds.TryGetValue(f, out id))
                {
                    id = csFunctions.Count;
                    csFunctions.Add(f);
                    csFunctionIds[f] = id;
                }
            }
            callHelper(L, "wrap", 1, () =>
            {
                LuaAPI.lua_pushinteger(L, id);
                LuaAPI.lua_pushcclosure(L, trampoline, 1);
            });
        }

        // ---- wrappers and type ids ----

        public void DelayWrapLoader(Type type, Action<IntPtr> loader) { wrapLoaders[type] = loader; }

        public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator) { bridgeCreators[type] = creator; }

        /// <summary>
        /// The update argument is ignored in this stub, so a value type gets no in-place writer for
        /// its userdata; xLua keeps it and uses it to write a changed struct value back into the
        /// userdata at the given index.
        /// </summary>
        public void RegisterPushAndGetAndUpdate<T>(Action<IntPtr, T> push, GetFunc<T> get, Action<IntPtr, int, T> update)
        {
            pushers[typeof(T)] = (L, o) => push(L, (T)o);
            // the generic Get<T> of this file reads through the getters itself
            if (!(get.Method.IsGenericMethod && get.Method.DeclaringType == typeof(ObjectTranslator)))
                getters[typeof(T)] = (L, i) => { T v; get(L, i, out v); return v; };
        }

        internal bool TryDelayWrapLoader(IntPtr L, Type type)
        {
            if (wrapLoaded.Contains(type)) return false;
            wrapLoaded.Add(type);
            Action<IntPtr> loader;
            if (!wrapLoaders.TryGetValue(type, out loader)) return false;
            int top = LuaAPI.lua_gettop(L);
            loader(L);
            LuaAPI.lua_settop(L, top);
            return true;
        }

        // a new type metatable on top of the stack, registered under its new id
        internal int newTypeMeta(IntPtr L, Type type)
        {
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushvalue(L, -1);
            int id = LuaAPI.luaL_ref(L);
            LuaAPI.xlua_pushinteger(L, id);
            LuaAPI.xlua_rawseti(L, -2, 1);
            idOfType[type] = id;
            typeOfId[id] = type;
            setMeta(L, "__gc", gcFunction);
            setMeta(L, "__tostring", toStringFunction);
            setMeta(L, "__eq", equalFunction);
            return id;
        }

        void setMeta(IntPtr L, string name, LuaDLL.lua_CSFunction f)
        {
            LuaAPI.lua_pushstring(L, name);
            PushFunction(L, f);
            LuaAPI.lua_rawset(L, -3);
        }

        internal int getTypeId(IntPtr L, Type type, out bool is_first, LOGLEVEL log_level = LOGLEVEL.WARN)
        {
            is_first = false;
            int id;
            if (idOfType.TryGetValue(type, out id)) return id;
            TryDelayWrapLoader(L, type);
            if (idOfType.TryGetValue(type, out id)) return id;
            is_first = true;
            return reflectionTypeMeta(L, type);
        }

        // the type metatable of a type without a generated wrapper: members found by reflection
        int reflectionTypeMeta(IntPtr L, Type type)
        {
            int id = newTypeMeta(L, type);
            setMeta(L, "__index", reflectIndexFunction);
            setMeta(L, "__newindex", reflectNewIndexFunction);
            LuaAPI.lua_pop(L, 1);
            return id;
        }

        // what Utils.ReflectionWrap does for a wrapper that registers its type by reflection: the
        // type metatable and the class table, each unless the type has one already
        internal void reflectionWrap(IntPtr L, Type type)
        {
            if (!idOfType.ContainsKey(type)) reflectionTypeMeta(L, type);
            if (!classRefs.ContainsKey(type)) reflectionClassTable(L, type);
        }

        internal int getTypeId(IntPtr L, Type type) { bool f; return getTypeId(L, type, out f); }

        internal Type typeOf(int id) { Type t; return typeOfId.TryGetValue(id, out t) ? t : null; }

        internal void setClassRef(Type type, int reference) { classRefs[type] = reference; }

        // pushes the class table of type, loading its wrapper (or building one by reflection)
        internal void pushClassTable(IntPtr L, Type type)
        {
            int r;
            if (!classRefs.TryGetValue(type, out r))
            {
                getTypeId(L, type);
                if (!classRefs.TryGetValue(type, out r)) r = reflectionClassTable(L, type);
            }
            LuaAPI.lua_getref(L, r);
        }

        // a class table whose static members, constructor and nested types are found by reflection
        int reflectionClassTable(IntPtr L, Type type)
        {
            int r;
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushvalue(L, -1);
            r = LuaAPI.luaL_ref(L);
            classRefs[type] = r;
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushstring(L, "__index");
            PushFunction(L, staticReflectFunction(type, false));
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pushstring(L, "__newindex");
            PushFunction(L, staticReflectFunction(type, true));
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pushstring(L, "__call");
            PushFunction(L, constructorFunction(type));
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_setmetatable(L, -2);
            LuaAPI.lua_pop(L, 1);
            return r;
        }

        internal Type FindType(string name)
        {
            foreach (var a in assemblies)
            {
                Type t = a.GetType(name);
                if (t != null) return t;
            }
            int dot = name.LastIndexOf('.');
            if (dot > 0)
            {
                Type outer = FindType(name.Substring(0, dot));
                if (outer != null) return outer.GetNestedType(name.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic);
            }
            return null;
        }

        // ---- C# to Lua ----

        public void Push(IntPtr L, object o) { PushAny(L, o); }

        public void PushAny(IntPtr L, object o)
        {
            if (o == null) { LuaAPI.lua_pushnil(L); return; }
            Type type = o.GetType();
            Action<IntPtr, object> pusher;
            if (pushers.TryGetValue(type, out pusher)) { pusher(L, o); return; }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: LuaAPI.lua_pushboolean(L, (bool)o); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.Char:
                    if (type.IsEnum) break;
                    LuaAPI.lua_pushinteger(L, Convert.ToInt64(o)); return;
                case TypeCode.UInt64: if (type.IsEnum) break; LuaAPI.lua_pushuint64(L, (ulong)o); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaAPI.lua_pushnumber(L, Convert.ToDouble(o)); return;
                case TypeCode.String: LuaAPI.lua_pushstring(L, (string)o); return;
            }
            if (o is byte[]) { LuaAPI.lua_pushstring(L, (byte[])o); return; }
            if (o is IntPtr) { LuaAPI.lua_pushlightuserdata(L, (IntPtr)o); return; }
            if (o is LuaBase) { ((LuaBase)o).push(L); return; }
            if (o is LuaDLL.lua_CSFunction) { PushFunction(L, (LuaDLL.lua_CSFunction)o); return; }
            pushObject(L, o, type);
        }

        void pushObject(IntPtr L, object o, Type type)
        {
            int typeId = getTypeId(L, type);
            int key = -1;
            bool reuse = !type.IsValueType && keyOfObject.TryGetValue(o, out key);
            if (reuse)
            {
                if (LuaAPI.xlua_tryget_cachedud(L, key, cacheRef) == 1) return;
            }
            else
            {
                key = pool.Add(o);
                if (!type.IsValueType) keyOfObject[o] = key;
            }
            LuaAPI.xlua_pushcsobj(L, key, typeId);
            LuaAPI.lua_getref(L, cacheRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.xlua_rawseti(L, -2, key);
            LuaAPI.lua_pop(L, 1);
        }

        // ---- Lua to C# ----

        bool isStructUd(IntPtr L, int idx)
        {
            IntPtr p = LuaAPI.lua_touserdata(L, idx);
            return p != IntPtr.Zero && *(int*)p == -1 && LuaAPI.xlua_gettypeid(L, idx) != -1;
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            if (LuaAPI.lua_type(L, index) != LuaTypes.LUA_TUSERDATA) return null;
            if (isStructUd(L, index)) return userdataObject(L, index);
            int key = LuaAPI.xlua_tocsobj_safe(L, index);
            return key < 0 ? null : pool.Get(key);
        }

        object userdataObject(IntPtr L, int idx)
        {
            if (!isStructUd(L, idx)) return FastGetCSObj(L, idx);
            Type t = typeOf(LuaAPI.xlua_gettypeid(L, idx));
            Func<IntPtr, int, object> get;
            if (t != null && getters.TryGetValue(t, out get)) return get(L, LuaAPI.lua_absindex(L, idx));
            int v;
            if (t != null && t.IsEnum && CopyByValue.UnPack(LuaAPI.lua_touserdata(L, idx), 0, out v)) return Enum.ToObject(t, v);
            return null;
        }

        internal void collect(int key)
        {
            object o = pool.Remove(key);
            int k;
            if (o != null && keyOfObject.TryGetValue(o, out k) && k == key) keyOfObject.Remove(o);
        }

        // the value at idx as it is, with no target type
        internal object natural(IntPtr L, int idx)
        {
            switch (LuaAPI.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNONE: case LuaTypes.LUA_TNIL: return null;
                case LuaTypes.LUA_TBOOLEAN: return LuaAPI.lua_toboolean(L, idx);
                case LuaTypes.LUA_TNUMBER:
                    if (LuaAPI.lua_isinteger(L, idx) != 0)
                    {
                        long v = LuaAPI.lua_toint64(L, idx);
                        if (v >= int.MinValue && v <= int.MaxValue) return (int)v;
                        return v;
                    }
                    return LuaAPI.lua_tonumber(L, idx);
                case LuaTypes.LUA_TSTRING: return LuaAPI.lua_tostring(L, idx);
                case LuaTypes.LUA_TLIGHTUSERDATA: return LuaAPI.lua_touserdata(L, idx);
                case LuaTypes.LUA_TUSERDATA: return userdataObject(L, idx);
                case LuaTypes.LUA_TTABLE:
                    LuaAPI.lua_pushvalue(L, idx);
                    return new LuaTable(LuaAPI.luaL_ref(L), luaEnv);
                case LuaTypes.LUA_TFUNCTION:
                    LuaAPI.lua_pushvalue(L, idx);
                    return new LuaFunction(LuaAPI.luaL_ref(L), luaEnv);
            }
            return null;
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            LuaTypes lt = LuaAPI.lua_type(L, index);
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (lt == LuaTypes.LUA_TUSERDATA && isStructUd(L, index))
            {
                Type t = typeOf(LuaAPI.xlua_gettypeid(L, index));
                if (t != null && type.IsAssignableFrom(t)) return userdataObject(L, index);
            }
            return cast(L, index, type);
        }

        // the conversion the casters do: no generated getter is called from here
        internal object cast(IntPtr L, int index, Type type)
        {
            LuaTypes lt = LuaAPI.lua_type(L, index);
            Type under = Nullable.GetUnderlyingType(type) ?? type;
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
                return type.IsValueType && under == type ? Activator.CreateInstance(type) : null;
            if (lt == LuaTypes.LUA_TNUMBER && under != typeof(object))
            {
                if (under.IsEnum) return Enum.ToObject(under, LuaAPI.lua_toint64(L, index));
                if (under.IsPrimitive || under == typeof(decimal))
                {
                    if (LuaAPI.lua_isinteger(L, index) != 0 && under != typeof(float) && under != typeof(double) && under != typeof(decimal))
                        return under == typeof(ulong) ? (object)LuaAPI.lua_touint64(L, index) : Convert.ChangeType(LuaAPI.lua_toint64(L, index), under);
                    return Convert.ChangeType(LuaAPI.lua_tonumber(L, index), under);
                }
            }
            if (lt == LuaTypes.LUA_TSTRING)
            {
                if (type == typeof(byte[])) return LuaAPI.lua_tobytes(L, index);
                if (under.IsEnum) return Enum.Parse(under, LuaAPI.lua_tostring(L, index));
            }
            if ((lt == LuaTypes.LUA_TFUNCTION || lt == LuaTypes.LUA_TTABLE) && typeof(Delegate).IsAssignableFrom(type) && type != typeof(Delegate))
                return getDelegate(L, index, type);
            if (lt == LuaTypes.LUA_TTABLE && type.IsInterface && bridgeCreators.ContainsKey(type))
            {
                LuaAPI.lua_pushvalue(L, index);
                return bridgeCreators[type](LuaAPI.luaL_ref(L), luaEnv);
            }
            if (lt == LuaTypes.LUA_TTABLE && under.IsValueType && !under.IsPrimitive && !under.IsEnum)
            {
                // a table such as {x = 1, y = 2} fills the public fields of a value type
                object boxed = Activator.CreateInstance(under);
                int t = LuaAPI.lua_absindex(L, index);
                foreach (FieldInfo f in under.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    LuaAPI.lua_pushstring(L, f.Name);
                    LuaAPI.lua_rawget(L, t);
                    if (!LuaAPI.lua_isnil(L, -1)) f.SetValue(boxed, GetObject(L, -1, f.FieldType));
                    LuaAPI.lua_pop(L, 1);
                }
                return boxed;
            }
            if (lt == LuaTypes.LUA_TUSERDATA && type == typeof(LuaTable)) return null;
            object o = natural(L, index);
            if (o == null || type.IsInstanceOfType(o)) return o;
            if (o is LuaBase) { ((LuaBase)o).Dispose(); return null; }
            try { return Convert.ChangeType(o, under); } catch (Exception) { return null; }
        }

        public T Get<T>(IntPtr L, int index) { return (T)GetObject(L, index, typeof(T)); }

        public void Get<T>(IntPtr L, int index, out T v) { v = (T)GetObject(L, index, typeof(T)); }

        public bool Assignable<T>(IntPtr L, int index) { return Assignable(L, index, typeof(T)); }

        public bool Assignable(IntPtr L, int index, Type type)
        {
            Type under = Nullable.GetUnderlyingType(type) ?? type;
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TNONE: case LuaTypes.LUA_TNIL: return !type.IsValueType || under != type;
                case LuaTypes.LUA_TNUMBER:
                    if (LuaAPI.lua_isinteger(L, index) == 0) return under == typeof(object) || under == typeof(float) || under == typeof(double) || under == typeof(decimal);
                    return under == typeof(object) || under.IsEnum || (under.IsPrimitive && under != typeof(bool) && under != typeof(IntPtr)) || under == typeof(decimal);
                case LuaTypes.LUA_TSTRING: return type == typeof(string) || type == typeof(byte[]) || type == typeof(object);
                case LuaTypes.LUA_TBOOLEAN: return under == typeof(bool) || type == typeof(object);
                case LuaTypes.LUA_TLIGHTUSERDATA: return type == typeof(IntPtr) || type == typeof(object);
                case LuaTypes.LUA_TFUNCTION: return typeof(Delegate).IsAssignableFrom(type) || type.IsAssignableFrom(typeof(LuaFunction));
                case LuaTypes.LUA_TTABLE: return type.IsAssignableFrom(typeof(LuaTable)) || (typeof(Delegate).IsAssignableFrom(type)) || (type.IsInterface && bridgeCreators.ContainsKey(type));
                case LuaTypes.LUA_TUSERDATA:
                    if (isStructUd(L, index))
                    {
                        Type t = typeOf(LuaAPI.xlua_gettypeid(L, index));
                        return t != null && type.IsAssignableFrom(t);
                    }
                    object o = FastGetCSObj(L, index);
                    return o != null && type.IsInstanceOfType(o);
            }
            return false;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return getDelegate(L, index, typeof(T)) as T;
        }

        object getDelegate(IntPtr L, int index, Type type)
        {
            LuaTypes lt = LuaAPI.lua_type(L, index);
            if (lt == LuaTypes.LUA_TUSERDATA) return FastGetCSObj(L, index) as Delegate;
            if (lt != LuaTypes.LUA_TFUNCTION && lt != LuaTypes.LUA_TTABLE) return null;
            LuaAPI.lua_pushvalue(L, index);
            int reference = LuaAPI.luaL_ref(L);
            // the generated constructor (int, LuaEnv) when its file is in the build
            ConstructorInfo ctor = typeof(DelegateBridge).GetConstructor(new[] { typeof(int), typeof(LuaEnv) });
            DelegateBridgeBase bridge;
            if (ctor != null) bridge = (DelegateBridgeBase)ctor.Invoke(new object[] { reference, luaEnv });
            else
            {
                bridge = (DelegateBridgeBase)Activator.CreateInstance(typeof(DelegateBridge), true);
                bridge.bind(reference, luaEnv);
            }
            return bridge.CreateDelegate(type);
        }

        internal object[] PopValues(IntPtr L, int oldTop, Type[] types = null)
        {
            int top = LuaAPI.lua_gettop(L);
            if (top <= oldTop) return null;
            var ret = new object[top - oldTop];
            for (int i = 0; i < ret.Length; i++)
            {
                Type t = types != null && i < types.Length ? types[i] : null;
                ret[i] = t == null ? natural(L, oldTop + 1 + i) : GetObject(L, oldTop + 1 + i, t);
            }
            return ret;
        }

        // ---- metamethods of every type metatable ----

        static readonly LuaDLL.lua_CSFunction gcFunction = LuaGC;
        static readonly LuaDLL.lua_CSFunction toStringFunction = LuaToString;
        static readonly LuaDLL.lua_CSFunction equalFunction = LuaEqual;
        static readonly LuaDLL.lua_CSFunction reflectIndexFunction = ReflectIndex;
        static readonly LuaDLL.lua_CSFunction reflectNewIndexFunction = ReflectNewIndex;

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int LuaGC(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            if (t == null || t.isStructUd(L, 1)) return 0;
            int key = LuaAPI.xlua_tocsobj_safe(L, 1);
            if (key < 0) return 0;
            // the same object may have been pushed again (a new userdata) since this one was dropped
            LuaAPI.lua_getref(L, t.cacheRef);
            bool live = LuaAPI.lua_rawgeti(L, -1, key) != (int)LuaTypes.LUA_TNIL;
            LuaAPI.lua_pop(L, 2);
            if (!live) t.collect(key);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int LuaToString(IntPtr L)
        {
            object o = ObjectTranslatorPool.Instance.Find(L).FastGetCSObj(L, 1);
            LuaAPI.lua_pushstring(L, o == null ? "null" : o.ToString() + ": " + o.GetHashCode());
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int LuaEqual(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            object a = t.FastGetCSObj(L, 1), b = t.FastGetCSObj(L, 2);
            LuaAPI.lua_pushboolean(L, a == null ? b == null : a.Equals(b));
            return 1;
        }

        const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;
        const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ReflectIndex(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            object o = t.FastGetCSObj(L, 1);
            if (o == null) return LuaAPI.luaL_error(L, "attempt to index a released c# object");
            if (LuaAPI.lua_type(L, 2) != LuaTypes.LUA_TSTRING)
            {
                var idx = o.GetType().GetProperty("Item");
                if (idx == null) { LuaAPI.lua_pushnil(L); return 1; }
                t.PushAny(L, idx.GetValue(o, new[] { t.GetObject(L, 2, idx.GetIndexParameters()[0].ParameterType) }));
                return 1;
            }
            return t.reflectGet(L, o.GetType(), o, LuaAPI.lua_tostring(L, 2), InstanceFlags);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int ReflectNewIndex(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            object o = t.FastGetCSObj(L, 1);
            if (o == null) return LuaAPI.luaL_error(L, "attempt to index a released c# object");
            return t.reflectSet(L, o.GetType(), o, LuaAPI.lua_tostring(L, 2), 3, InstanceFlags);
        }

        int reflectGet(IntPtr L, Type type, object target, string name, BindingFlags flags)
        {
            if (name == null) { LuaAPI.lua_pushnil(L); return 1; }
            PropertyInfo p = type.GetProperty(name, flags);
            if (p != null && p.GetIndexParameters().Length == 0) { PushAny(L, p.GetValue(target, null)); return 1; }
            FieldInfo f = type.GetField(name, flags);
            if (f != null) { PushAny(L, f.GetValue(target)); return 1; }
            if (hasMethod(type, name, flags))
            {
                PushFunction(L, methodFunction(type, name, target == null));
                return 1;
            }
            if (target == null)
            {
                Type nested = type.GetNestedType(name);
                if (nested != null) { pushClassTable(L, nested); return 1; }
            }
            LuaAPI.lua_pushnil(L);
            return 1;
        }

        static bool hasMethod(Type type, string name, BindingFlags flags)
        {
            foreach (var m in type.GetMethods(flags)) if (m.Name == name) return true;
            return false;
        }

        int reflectSet(IntPtr L, Type type, object target, string name, int valueIdx, BindingFlags flags)
        {
            PropertyInfo p = name == null ? null : type.GetProperty(name, flags);
            if (p != null && p.CanWrite) { p.SetValue(target, GetObject(L, valueIdx, p.PropertyType), null); return 0; }
            FieldInfo f = name == null ? null : type.GetField(name, flags);
            if (f != null) { f.SetValue(target, GetObject(L, valueIdx, f.FieldType)); return 0; }
            return LuaAPI.luaL_error(L, "no such field " + name + " in " + type);
        }

        static LuaDLL.lua_CSFunction cachedFunction(string key, Func<LuaDLL.lua_CSFunction> make)
        {
            lock (reflectFunctions)
            {
                LuaDLL.lua_CSFunction f;
                if (!reflectFunctions.TryGetValue(key, out f)) reflectFunctions[key] = f = make();
                return f;
            }
        }

        static LuaDLL.lua_CSFunction staticReflectFunction(Type type, bool set)
        {
            return cachedFunction((set ? "set:" : "get:") + type.AssemblyQualifiedName, () => L =>
            {
                ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
                string name = LuaAPI.lua_tostring(L, 2);
                if (set) return t.reflectSet(L, type, null, name, 3, StaticFlags);
                if (type.IsEnum && name != null && Enum.IsDefined(type, name)) { t.PushAny(L, Enum.Parse(type, name)); return 1; }
                return t.reflectGet(L, type, null, name, StaticFlags);
            });
        }

        static LuaDLL.lua_CSFunction constructorFunction(Type type)
        {
            return cachedFunction("new:" + type.AssemblyQualifiedName, () => L =>
            {
                ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
                int n = LuaAPI.lua_gettop(L) - 1;
                if (n == 0 && type.IsValueType) { t.PushAny(L, Activator.CreateInstance(type)); return 1; }
                foreach (var c in type.GetConstructors())
                {
                    object[] args;
                    if (!t.matchArgs(L, c.GetParameters(), 2, n, out args)) continue;
                    t.PushAny(L, c.Invoke(args));
                    return 1;
                }
                return LuaAPI.luaL_error(L, "invalid arguments to " + type + " constructor");
            });
        }

        static LuaDLL.lua_CSFunction methodFunction(Type type, string name, bool isStatic)
        {
            return cachedFunction((isStatic ? "sm:" : "m:") + type.AssemblyQualifiedName + ":" + name, () => L =>
            {
                ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
                object target = null;
                int first = 1;
                if (!isStatic)
                {
                    target = t.FastGetCSObj(L, 1);
                    if (target == null) return LuaAPI.luaL_error(L, "call " + name + " on a non c# object, use ':' to call it");
                    first = 2;
                }
                int n = LuaAPI.lua_gettop(L) - first + 1;
                foreach (var m in type.GetMethods(isStatic ? StaticFlags : InstanceFlags))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    object[] args;
                    ParameterInfo[] ps = m.GetParameters();
                    if (!t.matchArgs(L, ps, first, n, out args)) continue;
                    object ret = m.Invoke(target, args);
                    int nret = 0;
                    if (m.ReturnType != typeof(void)) { t.PushAny(L, ret); nret++; }
                    for (int i = 0; i < ps.Length; i++)
                        if (ps[i].ParameterType.IsByRef) { t.PushAny(L, args[i]); nret++; }
                    return nret;
                }
                return LuaAPI.luaL_error(L, "invalid arguments to " + type + "." + name);
            });
        }

        bool matchArgs(IntPtr L, ParameterInfo[] ps, int first, int n, out object[] args)
        {
            args = new object[ps.Length];
            int li = first;
            for (int i = 0; i < ps.Length; i++)
            {
                Type pt = ps[i].ParameterType;
                if (ps[i].IsOut) { args[i] = null; continue; }
                if (pt.IsByRef) pt = pt.GetElementType();
                if (li >= first + n)
                {
                    if (!ps[i].HasDefaultValue) return false;
                    args[i] = ps[i].DefaultValue;
                    continue;
                }
                if (!Assignable(L, li, pt)) return false;
                args[i] = GetObject(L, li, pt);
                li++;
            }
            return li == first + n;
        }
    }

    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();
        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();
        IntPtr lastPtr;
        ObjectTranslator lastTranslator;

        public void Add(IntPtr L, ObjectTranslator translator)
        {
            lock (translators) { translators[L] = translator; lastPtr = L; lastTranslator = translator; }
        }

        // L may be any thread (coroutine) of a state; its main thread names the translator
        public ObjectTranslator Find(IntPtr L)
        {
            lock (translators)
            {
                if (L == lastPtr && lastTranslator != null) return lastTranslator;
                ObjectTranslator t;
                if (!translators.TryGetValue(L, out t))
                {
                    LuaAPI.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, 1);
                    IntPtr main = LuaAPI.lua_tothread(L, -1);
                    LuaAPI.lua_pop(L, 1);
                    if (!translators.TryGetValue(main, out t)) return null;
                    translators[L] = t;
                }
                lastPtr = L;
                lastTranslator = t;
                return t;
            }
        }

        public void Remove(IntPtr L)
        {
            lock (translators)
            {
                ObjectTranslator t;
                if (!translators.TryGetValue(L, out t)) return;
                var dead = new List<IntPtr>();
                foreach (var kv in translators) if (kv.Value == t) dead.Add(kv.Key);
                foreach (var p in dead) translators.Remove(p);
                lastPtr = IntPtr.Zero;
                lastTranslator = null;
            }
        }
    }

    public class ObjectPool
    {
        readonly List<object> slots = new List<object>();
        readonly Stack<int> free = new Stack<int>();

        public int Add(object o)
        {
            if (free.Count > 0) { int i = free.Pop(); slots[i] = o; return i; }
            slots.Add(o);
            return slots.Count - 1;
        }

        public object Get(int i) { return i >= 0 && i < slots.Count ? slots[i] : null; }

        public object Remove(int i)
        {
            if (i < 0 || i >= slots.Count || slots[i] == null) return null;
            object o = slots[i];
            slots[i] = null;
            free.Push(i);
            return o;
        }
    }

    public class ReferenceEqualsComparer : IEqualityComparer<object>
    {
        public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
        public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
    }

    public class ObjectCasters
    {
        readonly ObjectTranslator translator;
        readonly Dictionary<Type, ObjectCast> casters = new Dictionary<Type, ObjectCast>();
        public ObjectCasters(ObjectTranslator translator) { this.translator = translator; }

        public ObjectCast GetCaster(Type type)
        {
            ObjectCast c;
            // The caster ignores its target argument and always returns a new value from cast,
            // unlike xLua, where a non-null target is filled in place of creating a new object.
            if (!casters.TryGetValue(type, out c)) casters[type] = c = (L, idx, target) => translator.cast(L, idx, type);
            return c;
        }
    }

    public class ObjectCheckers
    {
        readonly ObjectTranslator translator;
        readonly Dictionary<Type, ObjectCheck> checkers = new Dictionary<Type, ObjectCheck>();
        public ObjectCheckers(ObjectTranslator translator) { this.translator = translator; }

        public ObjectCheck GetChecker(Type type)
        {
            ObjectCheck c;
            if (!checkers.TryGetValue(type, out c)) checkers[type] = c = (L, idx) => translator.Assignable(L, idx, type);
            return c;
        }
    }

    // the generated wrappers are called directly; methods without one are called by reflection
    public class MethodWrapsCache
    {
        /// <summary>
        /// The constructor ignores all three arguments and the class holds nothing, unlike xLua,
        /// whose MethodWrapsCache keeps the translator, checkers and casters to build the
        /// reflection call wrappers for methods and constructors; here those wrappers come from
        /// methodFunction and constructorFunction in ObjectTranslator.
        /// </summary>
        public MethodWrapsCache(ObjectTranslator translator, ObjectCheckers checkers, ObjectCasters casters) { }
    }

    public class StaticLuaCallbacks
    {
        // xlua.import_type(name) / CS.Name: the class table, or nil if no such type
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int ImportType(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            string name = LuaAPI.lua_tostring(L, 1);
            Type type = name == null ? null : t.FindType(name);
            if (type == null) { LuaAPI.lua_pushnil(L); return 1; }
            t.pushClassTable(L, type);
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int LoadAssembly(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            string name = LuaAPI.lua_tostring(L, 1);
            try
            {
                Assembly a = Assembly.Load(name);
                if (!t.assemblies.Contains(a)) t.assemblies.Add(a);
            }
            catch (Exception e) { return LuaAPI.luaL_error(L, "can not load assembly " + name + ": " + e.Message); }
            return 0;
        }

        // xlua.cast(obj, class): the same object seen as the given type
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        public static int Cast(IntPtr L)
        {
            ObjectTranslator t = ObjectTranslatorPool.Instance.Find(L);
            object o = t.FastGetCSObj(L, 1);
            LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
            LuaAPI.lua_rawget(L, 2);
            Type type = t.FastGetCSObj(L, -1) as Type;
            if (o == null || type == null || !type.IsInstanceOfType(o)) return LuaAPI.luaL_error(L, "invalid cast");
            // The userdata is returned as it is and keeps its own metatable, so later member
            // lookups still go by the object's runtime type; in xLua, cast makes later accesses on
            // the object go through the given type.
            LuaAPI.lua_pushvalue(L, 1);
            return 1;
        }
    }
}
