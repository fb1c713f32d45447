// Stands in for xLua's Utils (the registration helpers the generated wrappers call) and CopyByValue
// (value types packed into struct userdata).
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public static partial class Utils
    {
        // BeginObjectRegister leaves: type metatable, methods, getters, setters
        public const int OBJ_META_IDX = -4;
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        // BeginClassRegister leaves: class table, class metatable, static getters, static setters
        public const int CLS_IDX = -4;
        public const int CLS_GLOBAL_IDX = -4;
        public const int CLS_META_IDX = -3;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        [ThreadStatic] static bool registeringClass;

        /// <summary>
        /// Unlike xLua, this stub ignores type_id: a null type goes straight to newTypeMeta. xLua
        /// instead reads the metatable from the registry by type_id when the type is null.
        /// </summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id = -1)
        {
            translator.newTypeMeta(L, type);
            LuaAPI.lua_createtable(L, 0, method_count);
            LuaAPI.lua_createtable(L, 0, getter_count);
            LuaAPI.lua_createtable(L, 0, setter_count);
        }

        /// <summary>
        /// csIndexer, csNewIndexer, arrayIndexer and arrayNewIndexer are ignored in this stub, so
        /// __index and __newindex fall back only to the method, getter and setter tables and the
        /// base type's metamethods. xLua passes these functions to its obj_indexer and
        /// obj_newindexer helpers as further fallbacks.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer,
            LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            int meta = LuaAPI.lua_absindex(L, OBJ_META_IDX);
            int methods = meta + 1, getters = meta + 2, setters = meta + 3;
            if (base_type == null) base_type = type.BaseType;
            int baseMeta = 0;
            if (base_type != null)
            {
                int baseId = translator.getTypeId(L, base_type);
                LuaAPI.lua_getref(L, baseId);
                baseMeta = LuaAPI.lua_gettop(L);
            }
            LuaAPI.lua_pushstring(L, "__index");
            translator.callHelper(L, "obj_indexer", 3, () =>
            {
                LuaAPI.lua_pushvalue(L, methods);
                LuaAPI.lua_pushvalue(L, getters);
                pushMetaField(L, baseMeta, "__index");
            });
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__newindex");
            translator.callHelper(L, "obj_newindexer", 2, () =>
            {
                LuaAPI.lua_pushvalue(L, setters);
                pushMetaField(L, baseMeta, "__newindex");
            });
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_settop(L, meta - 1);
        }

        static void pushMetaField(IntPtr L, int meta, string name)
        {
            if (meta == 0) { LuaAPI.lua_pushnil(L); return; }
            LuaAPI.lua_pushstring(L, name);
            LuaAPI.lua_rawget(L, meta);
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaAPI.lua_createtable(L, 0, class_field_count);
            LuaAPI.lua_pushstring(L, "UnderlyingSystemType");
            translator.PushAny(L, type);
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_pushvalue(L, -1);
            translator.setClassRef(type, LuaAPI.luaL_ref(L));
            LuaAPI.lua_newtable(L);
            if (creator != null)
            {
                LuaAPI.lua_pushstring(L, "__call");
                translator.PushFunction(L, creator);
                LuaAPI.lua_rawset(L, -3);
            }
            LuaAPI.lua_createtable(L, 0, static_getter_count);
            LuaAPI.lua_createtable(L, 0, static_setter_count);
            registeringClass = true;
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            registeringClass = false;
            int cls = LuaAPI.lua_absindex(L, CLS_IDX);
            int meta = cls + 1, getters = cls + 2, setters = cls + 3;
            LuaAPI.lua_pushstring(L, "__index");
            translator.callHelper(L, "cls_indexer", 1, () => LuaAPI.lua_pushvalue(L, getters));
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__newindex");
            translator.callHelper(L, "cls_newindexer", 1, () => LuaAPI.lua_pushvalue(L, setters));
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushvalue(L, meta);
            LuaAPI.lua_setmetatable(L, cls);
            LuaAPI.lua_settop(L, cls - 1);
        }

        // functions named __xxx (such as __CastFrom) belong to the class table itself, whichever
        // table a wrapper names
        static int target(int idx, string name)
        {
            if (registeringClass && idx == CLS_GETTER_IDX && name.StartsWith("__")) return CLS_IDX;
            return idx;
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            idx = LuaAPI.lua_absindex(L, target(idx, name));
            LuaAPI.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, func);
            LuaAPI.lua_rawset(L, idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = LuaAPI.lua_absindex(L, target(idx, name));
            LuaAPI.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            LuaAPI.lua_rawset(L, idx);
        }

        // pushes the class table of type (CS.<type>)
        public static void LoadCSTable(IntPtr L, Type type)
        {
            ObjectTranslatorPool.Instance.Find(L).pushClassTable(L, type);
        }

        // registers a type whose wrapper lists no members: its public instance and static members
        // are found by reflection when Lua first reads them
        public static void ReflectionWrap(IntPtr L, Type type)
        {
            ObjectTranslatorPool.Instance.Find(L).reflectionWrap(L, type);
        }
    }

    public static unsafe class CopyByValue
    {
        // the struct userdata of LuaDLL.Lua.xlua_pushstruct: {int -1, int len, data}
        static bool fits(IntPtr buff, int offset, int size)
        {
            return buff != IntPtr.Zero && offset >= 0 && offset + size <= ((int*)buff)[1];
        }

        public static bool Pack(IntPtr buff, int offset, int field)
        {
            if (!fits(buff, offset, 4)) return false;
            *(int*)((byte*)buff + LuaAPI.STRUCT_HEADER + offset) = field;
            return true;
        }

        public static bool UnPack(IntPtr buff, int offset, out int field)
        {
            field = 0;
            if (!fits(buff, offset, 4)) return false;
            field = *(int*)((byte*)buff + LuaAPI.STRUCT_HEADER + offset);
            return true;
        }

        public static bool Pack(IntPtr buff, int offset, float field) { return Pack(buff, offset, *(int*)&field); }

        public static bool UnPack(IntPtr buff, int offset, out float field)
        {
            int i;
            bool ok = UnPack(buff, offset, out i);
            field = *(float*)&i;
            return ok;
        }
    }
}
