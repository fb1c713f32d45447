// Stands in for xLua's LuaDLL (the lua_*/luaL_*/xlua_* entry points of the xLua native plugin).
// The standard calls hand on to the Lua 5.4 native library that the KeraLua package ships (lua54);
// the xlua_* helpers are written here on top of the standard API.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua.LuaDLL
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);

    public static unsafe class Lua
    {
        const string LIB = "lua54";
        const int LUA_RIDX_GLOBALS = 2;

        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_close(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rotate(IntPtr L, int idx, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_absindex(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_type")] static extern int lua_type_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_isinteger(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawequal(IntPtr L, int a, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushinteger(IntPtr L, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern IntPtr lua_pushlstring(IntPtr L, byte* s, UIntPtr len);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern void lua_pushboolean(IntPtr L, int b);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawget(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawseti")] static extern void lua_rawseti_(IntPtr L, int idx, long n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuv);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_setmetatable")] static extern int lua_setmetatable_(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] static extern int luaL_loadbufferx(IntPtr L, byte* buff, UIntPtr sz, string name, string mode);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_ref")] static extern int luaL_ref_(IntPtr L, int t);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_gc(IntPtr L, int what, int data);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern int lua_next(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_setupvalue(IntPtr L, int funcindex, int n);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern ulong lua_rawlen(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(LIB, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr lua_topointer(IntPtr L, int idx);

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)lua_type_(L, idx); }
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type_(L, idx) == (int)LuaTypes.LUA_TNIL; }
        public static bool lua_isfunction(IntPtr L, int idx) { return lua_type_(L, idx) == (int)LuaTypes.LUA_TFUNCTION; }
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_(L, idx) != 0; }
        public static double lua_tonumber(IntPtr L, int idx) { return lua_tonumberx(L, idx, IntPtr.Zero); }
        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean(L, b ? 1 : 0); }
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        public static void lua_remove(IntPtr L, int idx) { lua_rotate(L, idx, -1); lua_pop(L, 1); }
        public static void lua_insert(IntPtr L, int idx) { lua_rotate(L, idx, 1); }
        public static int lua_setmetatable(IntPtr L, int idx) { return lua_setmetatable_(L, idx); }
        public static int lua_upvalueindex(int i) { return LuaIndexes.LUA_REGISTRYINDEX - i; }
        public static void lua_pushglobaltable(IntPtr L) { lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, LUA_RIDX_GLOBALS); }
        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) { return lua_pcallk(L, nArgs, nResults, errfunc, IntPtr.Zero, IntPtr.Zero); }
        public static int luaL_ref(IntPtr L, int t) { return luaL_ref_(L, t); }
        public static int luaL_ref(IntPtr L) { return luaL_ref_(L, LuaIndexes.LUA_REGISTRYINDEX); }
        public static void lua_getref(IntPtr L, int reference) { lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference); }
        public static void lua_unref(IntPtr L, int reference) { luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, reference); }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            if (lua_type_(L, idx) != (int)LuaTypes.LUA_TSTRING) return null;
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero) return null;
            return Encoding.UTF8.GetString((byte*)p, (int)len);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) { lua_pushnil(L); return; }
            lua_pushstring(L, Encoding.UTF8.GetBytes(s));
        }

        public static void lua_pushstring(IntPtr L, byte[] b)
        {
            if (b == null) { lua_pushnil(L); return; }
            fixed (byte* p = b) lua_pushlstring(L, p, (UIntPtr)b.Length);
        }

        public static void xlua_pushasciistring(IntPtr L, string s) { lua_pushstring(L, s); }

        public static int luaL_loadbuffer(IntPtr L, byte[] buff, string name)
        {
            fixed (byte* p = buff) return luaL_loadbufferx(L, p, (UIntPtr)buff.Length, name, null);
        }

        // Raising a Lua error from managed code must not unwind through managed frames, so this only
        // leaves the message on the stack and answers -1; the native-to-managed trampoline turns that
        // into a real Lua error once it is back on the Lua side.
        public static int luaL_error(IntPtr L, string message)
        {
            lua_pushstring(L, message);
            return -1;
        }

        public static int xlua_tointeger(IntPtr L, int idx) { return (int)lua_tointegerx(L, idx, IntPtr.Zero); }
        public static void xlua_pushinteger(IntPtr L, int n) { lua_pushinteger(L, n); }
        public static void xlua_pushuint(IntPtr L, uint n) { lua_pushinteger(L, n); }
        public static void lua_pushint64(IntPtr L, long n) { lua_pushinteger(L, n); }
        public static void lua_pushuint64(IntPtr L, ulong n) { lua_pushinteger(L, (long)n); }
        public static long lua_toint64(IntPtr L, int idx) { return lua_tointegerx(L, idx, IntPtr.Zero); }
        public static ulong lua_touint64(IntPtr L, int idx) { return (ulong)lua_tointegerx(L, idx, IntPtr.Zero); }
        public static void xlua_rawseti(IntPtr L, int idx, long n) { lua_rawseti_(L, idx, n); }
        public static void lua_rawseti(IntPtr L, int idx, long n) { lua_rawseti_(L, idx, n); }

        public static bool xlua_is_eq_str(IntPtr L, int idx, string str)
        {
            if (lua_type_(L, idx) != (int)LuaTypes.LUA_TSTRING) return false;
            return lua_tostring(L, idx) == str;
        }

        // Pushes the error handler kept in the registry and answers its (absolute) stack index.
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
            return lua_gettop(L);
        }

        // The type id of a userdata is the number at [1] of its metatable; -1 for anything else.
        public static int xlua_gettypeid(IntPtr L, int idx)
        {
            int id = -1;
            if (lua_type_(L, idx) == (int)LuaTypes.LUA_TUSERDATA && lua_getmetatable(L, idx) != 0)
            {
                if (lua_rawgeti(L, -1, 1) == (int)LuaTypes.LUA_TNUMBER) id = (int)lua_tointegerx(L, -1, IntPtr.Zero);
                lua_pop(L, 2);
            }
            return id;
        }

        // A struct copied by value: header {int fake_id = -1; int len} then len bytes; the
        // metatable is the one registered under meta_ref (the type id).
        public const int STRUCT_HEADER = 8;
        public static IntPtr xlua_pushstruct(IntPtr L, uint size, int meta_ref)
        {
            IntPtr p = lua_newuserdatauv(L, (UIntPtr)(size + STRUCT_HEADER), 0);
            ((int*)p)[0] = -1;
            ((int*)p)[1] = (int)size;
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, meta_ref);
            lua_setmetatable_(L, -2);
            return p;
        }

        // Object userdata: one int, the object's index in the translator's pool.
        public static void xlua_pushcsobj(IntPtr L, int key, int meta_ref)
        {
            // xLua's version also takes need_cache and cache_ref and, when asked, stores the new
            // userdata in registry[cache_ref][key] so that xlua_tryget_cachedud finds it again;
            // this one records nothing in that cache.
            IntPtr p = lua_newuserdatauv(L, (UIntPtr)4, 0);
            *(int*)p = key;
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, meta_ref);
            lua_setmetatable_(L, -2);
        }

        public static int xlua_tocsobj_safe(IntPtr L, int idx)
        {
            // xLua's version also answers -1 unless the userdata's metatable carries xLua's object
            // tag. Here any full userdata answers its first int, so a struct copy made by
            // xlua_pushstruct gives its fake_id, -1.
            if (lua_type_(L, idx) != (int)LuaTypes.LUA_TUSERDATA) return -1;
            IntPtr p = lua_touserdata(L, idx);
            return p == IntPtr.Zero ? -1 : *(int*)p;
        }

        // Looks registry[cache_ref][key] up; on a hit it stays on the stack and 1 is answered.
        public static int xlua_tryget_cachedud(IntPtr L, int key, int cache_ref)
        {
            lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, cache_ref);
            if (lua_rawgeti(L, -1, key) != (int)LuaTypes.LUA_TNIL)
            {
                lua_remove(L, -2);
                return 1;
            }
            lua_pop(L, 2);
            return 0;
        }

        // t[k] with metamethods, run protected: the table is at idx, the key on top; the key is
        // replaced by the value (status 0) or by the error (nonzero status).
        public static int xlua_pgettable(IntPtr L, int idx)
        {
            int t = lua_absindex(L, idx);
            lua_getref(L, ObjectTranslator.pgettableRef(L));
            lua_pushvalue(L, t);
            lua_rotate(L, -3, -1); // key to top
            return lua_pcall(L, 2, 1, 0);
        }

        public static int xlua_psettable(IntPtr L, int idx)
        {
            int t = lua_absindex(L, idx);
            lua_getref(L, ObjectTranslator.psettableRef(L));
            lua_pushvalue(L, t);
            lua_rotate(L, -4, -2); // key, value to top
            return lua_pcall(L, 3, 0, 0);
        }
    }
}
