// Stands in for xLua's LuaEnv, LuaBase, LuaTable, LuaFunction, DelegateBridgeBase and LuaException:
// one Lua 5.4 state (KeraLua's native library), the `require` loaders, and C# handles on Lua values.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public partial class LuaEnv : IDisposable
    {
        public delegate byte[] CustomLoader(ref string filepath);

        internal IntPtr rawL;
        public IntPtr L { get { if (rawL == IntPtr.Zero) throw new InvalidOperationException("this lua env had disposed!"); return rawL; } }
        internal ObjectTranslator translator;
        internal int errorFuncRef = -1;
        internal readonly object luaEnvLock = new object();
        internal List<CustomLoader> customLoaders = new List<CustomLoader>();
        LuaTable _G;
        readonly Queue<int> refQueue = new Queue<int>();

        static List<Action<LuaEnv, ObjectTranslator>> initers = null;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            if (initers == null) initers = new List<Action<LuaEnv, ObjectTranslator>>();
            initers.Add(initer);
        }

        const string InitChunk = @"
local searchers = package.searchers
local loader = ...
table.insert(searchers, 2, function(name)
    local f, err = loader(name)
    if f == nil then return err end
    return f
end)
";

        public LuaEnv()
        {
            lock (luaEnvLock)
            {
                // the generated initers register themselves from a static constructor
                RunClassConstructor("XLua.CSObjectWrap.XLua_Gen_Initer_Register__");
                AddGeneratedIniters();
                rawL = LuaAPI.luaL_newstate();
                LuaAPI.luaL_openlibs(rawL);
                translator = ObjectTranslator.Create(this, rawL);
                ObjectTranslatorPool.Instance.Add(rawL, translator);
                translator.OpenLib(rawL);
                if (initers != null) foreach (var init in initers) init(this, translator);

                LuaAPI.luaL_loadbuffer(rawL, Encoding.UTF8.GetBytes("return function(e) return debug.traceback(tostring(e), 2) end"), "error_func");
                LuaAPI.lua_pcall(rawL, 0, 1, 0);
                errorFuncRef = LuaAPI.luaL_ref(rawL);
                LuaAPI.lua_settop(rawL, 0);

                // Only the custom-loader searcher is installed here. xLua also adds searchers for
                // its built-in libraries and, in Unity, for Resources and StreamingAssets files.
                translator.PushFunction(rawL, LoadFromCustomLoaders);
                int top = LuaAPI.lua_gettop(rawL);
                if (LuaAPI.luaL_loadbuffer(rawL, Encoding.UTF8.GetBytes(InitChunk), "init") != 0) ThrowExceptionFromError(top - 1);
                LuaAPI.lua_rotate(rawL, -2, 1);
                if (LuaAPI.lua_pcall(rawL, 1, 0, 0) != 0) ThrowExceptionFromError(top - 1);
                LuaAPI.lua_settop(rawL, 0);
            }
        }

        static bool generatedInitersAdded;

        // the generated ObjectTranslator.IniterAdder* classes hold an Init(LuaEnv, ObjectTranslator)
        // that registers the generated pushers; each is added once
        static void AddGeneratedIniters()
        {
            if (generatedInitersAdded) return;
            generatedInitersAdded = true;
            foreach (Type t in typeof(ObjectTranslator).GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (!t.Name.StartsWith("IniterAdder")) continue;
                MethodInfo m = t.GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(LuaEnv), typeof(ObjectTranslator) }, null);
                if (m != null) AddIniter((Action<LuaEnv, ObjectTranslator>)Delegate.CreateDelegate(typeof(Action<LuaEnv, ObjectTranslator>), m));
            }
        }

        static void RunClassConstructor(string name)
        {
            Type t = typeof(LuaEnv).Assembly.GetType(name);
            if (t != null) System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        public void AddLoader(CustomLoader loader) { customLoaders.Add(loader); }

        // the searcher `require` asks: the loaders are tried in the order they were added
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int LoadFromCustomLoaders(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaEnv env = translator.luaEnv;
            string name = LuaAPI.lua_tostring(L, 1);
            foreach (var loader in env.customLoaders)
            {
                string path = name;
                byte[] bytes = loader(ref path);
                if (bytes == null) continue;
                if (LuaAPI.luaL_loadbuffer(L, bytes, "@" + path) != 0)
                    return LuaAPI.luaL_error(L, string.Format("error loading module {0} from CustomLoader, {1}", name, LuaAPI.lua_tostring(L, -1)));
                return 1;
            }
            LuaAPI.lua_pushnil(L);
            LuaAPI.lua_pushstring(L, "\n\tno such file '" + name + "' in CustomLoaders!");
            return 2;
        }

        public LuaTable Global
        {
            get
            {
                if (_G == null)
                {
                    lock (luaEnvLock)
                    {
                        LuaAPI.lua_pushglobaltable(L);
                        _G = new LuaTable(LuaAPI.luaL_ref(L), this);
                    }
                }
                return _G;
            }
        }

        public LuaTable NewTable()
        {
            lock (luaEnvLock)
            {
                LuaAPI.lua_newtable(L);
                return new LuaTable(LuaAPI.luaL_ref(L), this);
            }
        }

        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
        {
            return DoString(Encoding.UTF8.GetBytes(chunk), chunkName, env);
        }

        public object[] DoString(byte[] chunk, string chunkName = "chunk", LuaTable env = null)
        {
            lock (luaEnvLock)
            {
                IntPtr L = this.L;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                if (LuaAPI.luaL_loadbuffer(L, chunk, chunkName) != 0) ThrowExceptionFromError(oldTop);
                if (env != null)
                {
                    env.push(L);
                    // the first upvalue of a main chunk is its _ENV
                    LuaAPI.lua_setupvalue(L, -2, 1);
                }
                if (LuaAPI.lua_pcall(L, 0, -1, errFunc) != 0) ThrowExceptionFromError(oldTop);
                LuaAPI.lua_remove(L, errFunc);
                object[] ret = translator.PopValues(L, oldTop);
                LuaAPI.lua_settop(L, oldTop);
                return ret;
            }
        }

        public void ThrowExceptionFromError(int oldTop)
        {
            IntPtr L = rawL;
            object err = translator.GetObject(L, -1, typeof(object));
            LuaAPI.lua_settop(L, oldTop);
            Exception ex = err as Exception;
            if (ex != null) throw ex;
            throw new LuaException(err == null ? "unknown lua error" : err.ToString());
        }

        // references released from other threads (finalizers) are given back here
        internal void equeueGCAction(int reference)
        {
            lock (refQueue) refQueue.Enqueue(reference);
        }

        public void Tick()
        {
            lock (luaEnvLock)
            {
                if (rawL == IntPtr.Zero) return;
                lock (refQueue)
                    while (refQueue.Count > 0) LuaAPI.lua_unref(rawL, refQueue.Dequeue());
            }
        }

        public void GC()
        {
            // xLua's GC only runs Tick. This one also forces a full Lua collection, which xLua
            // leaves to FullGc.
            Tick();
            lock (luaEnvLock) LuaAPI.lua_gc(L, (int)LuaGCOptions.LUA_GCCOLLECT, 0);
        }

        public void FullGc() { GC(); }

        public int Memroy { get { lock (luaEnvLock) return LuaAPI.lua_gc(L, (int)LuaGCOptions.LUA_GCCOUNT, 0); } }

        public void Dispose()
        {
            lock (luaEnvLock)
            {
                // xLua's Dispose throws InvalidOperationException while delegates bound to Lua
                // functions are still alive. This one closes the state regardless.
                if (rawL == IntPtr.Zero) return;
                Tick();
                ObjectTranslatorPool.Instance.Remove(rawL);
                LuaAPI.lua_close(rawL);
                rawL = IntPtr.Zero;
                translator = null;
            }
        }
    }

    public abstract class LuaBase : IDisposable
    {
        protected bool disposed;
        protected int luaReference;
        protected LuaEnv luaEnv;

        public LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        ~LuaBase() { Dispose(false); }

        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

        public virtual void Dispose(bool disposeManagedResources)
        {
            if (disposed) return;
            if (luaReference != 0 && luaEnv != null && luaEnv.rawL != IntPtr.Zero)
            {
                if (disposeManagedResources)
                    lock (luaEnv.luaEnvLock) { if (luaEnv.rawL != IntPtr.Zero) LuaAPI.lua_unref(luaEnv.rawL, luaReference); }
                else
                    luaEnv.equeueGCAction(luaReference);
            }
            luaEnv = null;
            disposed = true;
        }

        public override bool Equals(object o)
        {
            LuaBase other = o as LuaBase;
            if (other == null || other.luaEnv != luaEnv) return false;
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_getref(L, other.luaReference);
                bool eq = LuaAPI.lua_rawequal(L, -1, -2) != 0;
                LuaAPI.lua_pop(L, 2);
                return eq;
            }
        }

        public override int GetHashCode() { return luaReference; }

        internal virtual void push(IntPtr L) { LuaAPI.lua_getref(L, luaReference); }
    }

    public partial class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public void Get<TKey, TValue>(TKey key, out TValue value)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, key);
                if (LuaAPI.xlua_pgettable(L, -2) != 0) luaEnv.ThrowExceptionFromError(oldTop);
                try
                {
                    value = (TValue)translator.GetObject(L, -1, typeof(TValue));
                    if (value == null && LuaAPI.lua_type(L, -1) != LuaTypes.LUA_TNIL && typeof(TValue) != typeof(object) && !translator.Assignable<TValue>(L, -1))
                        throw new InvalidCastException("can not assign " + LuaAPI.lua_type(L, -1) + " to " + typeof(TValue));
                }
                finally { LuaAPI.lua_settop(L, oldTop); }
            }
        }

        public TValue Get<TKey, TValue>(TKey key) { TValue v; Get(key, out v); return v; }
        public TValue Get<TValue>(string key) { TValue v; Get(key, out v); return v; }
        public bool ContainsKey<TKey>(TKey key) { object v; Get(key, out v); return v != null; }

        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, key);
                translator.PushAny(L, value);
                if (LuaAPI.xlua_psettable(L, -3) != 0) luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_settop(L, oldTop);
            }
        }

        public T GetInPath<T>(string path)
        {
            object cur = this;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                LuaTable t = cur as LuaTable;
                if (t == null) return default(T);
                cur = t.Get<object>(parts[i]);
            }
            LuaTable last = cur as LuaTable;
            return last == null ? default(T) : last.Get<T>(parts[parts.Length - 1]);
        }

        public void SetMetaTable(LuaTable metaTable)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                push(L);
                metaTable.push(L);
                LuaAPI.lua_setmetatable(L, -2);
                LuaAPI.lua_pop(L, 1);
            }
        }

        public int Length
        {
            get
            {
                lock (luaEnv.luaEnvLock)
                {
                    IntPtr L = luaEnv.L;
                    push(L);
                    int n = (int)LuaAPI.lua_rawlen(L, -1);
                    LuaAPI.lua_pop(L, 1);
                    return n;
                }
            }
        }

        public void ForEach<TKey, TValue>(Action<TKey, TValue> action)
        {
            var pairs = new List<KeyValuePair<object, object>>();
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                push(L);
                LuaAPI.lua_pushnil(L);
                while (LuaAPI.lua_next(L, -2) != 0)
                {
                    if (translator.Assignable<TKey>(L, -2))
                        pairs.Add(new KeyValuePair<object, object>(translator.GetObject(L, -2, typeof(TKey)), translator.GetObject(L, -1, typeof(TValue))));
                    LuaAPI.lua_pop(L, 1);
                }
                LuaAPI.lua_settop(L, oldTop);
            }
            // The pairs are copied out before any action runs, so action runs outside the lock and
            // may change the table. xLua instead calls action during the lua_next walk.
            foreach (var kv in pairs) action((TKey)kv.Key, (TValue)kv.Value);
        }

        public T Cast<T>() { lock (luaEnv.luaEnvLock) { push(luaEnv.L); try { return (T)luaEnv.translator.GetObject(luaEnv.L, -1, typeof(T)); } finally { LuaAPI.lua_pop(luaEnv.L, 1); } } }

        public override string ToString() { return "table :" + luaReference; }
    }

    public partial class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public object[] Call(params object[] args) { return Call(args, null); }

        public object[] Call(object[] args, Type[] returnTypes)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                int n = args == null ? 0 : args.Length;
                for (int i = 0; i < n; i++) translator.PushAny(L, args[i]);
                if (LuaAPI.lua_pcall(L, n, -1, errFunc) != 0) luaEnv.ThrowExceptionFromError(oldTop);
                LuaAPI.lua_remove(L, errFunc);
                object[] ret = translator.PopValues(L, oldTop, returnTypes);
                LuaAPI.lua_settop(L, oldTop);
                return ret;
            }
        }

        public T Cast<T>() { lock (luaEnv.luaEnvLock) { push(luaEnv.L); try { return (T)luaEnv.translator.GetObject(luaEnv.L, -1, typeof(T)); } finally { LuaAPI.lua_pop(luaEnv.L, 1); } } }

        public override string ToString() { return "function :" + luaReference; }
    }

    public abstract partial class DelegateBridgeBase : LuaBase
    {
        public DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        protected int errorFuncRef;

        // the generated DelegateBridge answers the delegate types it was generated for
        public virtual Delegate GetDelegateByType(Type type) { return null; }

        // the generated bridge methods (__Gen_Delegate_ImpN) of this class, bound by signature, or
        // for a signature none of them has, a call through LuaFunction
        internal Delegate CreateDelegate(Type type)
        {
            Delegate d = null;
            try { d = GetDelegateByType(type); } catch (InvalidCastException) { }
            if (d != null) return d;
            MethodInfo invoke = type.GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!m.Name.StartsWith("__Gen_Delegate_Imp") || m.ReturnType != invoke.ReturnType) continue;
                ParameterInfo[] mps = m.GetParameters();
                if (mps.Length != ps.Length) continue;
                bool same = true;
                for (int i = 0; i < ps.Length && same; i++) same = mps[i].ParameterType == ps[i].ParameterType;
                if (same) return Delegate.CreateDelegate(type, this, m);
            }
            var args = new ParameterExpression[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = Expression.Parameter(ps[i].ParameterType, ps[i].Name);
            Expression call = Expression.Call(Expression.Constant(this), typeof(DelegateBridgeBase).GetMethod("InvokeReflect", BindingFlags.NonPublic | BindingFlags.Instance),
                Expression.NewArrayInit(typeof(object), Array.ConvertAll(args, a => (Expression)Expression.Convert(a, typeof(object)))),
                Expression.Constant(invoke.ReturnType, typeof(Type)));
            Expression body = invoke.ReturnType == typeof(void) ? (Expression)call : Expression.Convert(call, invoke.ReturnType);
            return Expression.Lambda(type, body, args).Compile();
        }

        internal object InvokeReflect(object[] args, Type returnType)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                var translator = luaEnv.translator;
                int oldTop = LuaAPI.lua_gettop(L);
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                foreach (object a in args) translator.PushAny(L, a);
                bool hasRet = returnType != typeof(void);
                if (LuaAPI.lua_pcall(L, args.Length, hasRet ? 1 : 0, errFunc) != 0) luaEnv.ThrowExceptionFromError(oldTop);
                object ret = hasRet ? translator.GetObject(L, -1, returnType) : null;
                LuaAPI.lua_settop(L, oldTop);
                if (ret == null && hasRet && returnType.IsValueType) ret = Activator.CreateInstance(returnType);
                return ret;
            }
        }
    }
}
