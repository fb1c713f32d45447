// Stands in for xLua's configuration attributes and enums (Hotfix, LuaCallCSharp, CSharpCallLua,
// BlackList, ReflectionUse, DoNotGen, MonoPInvokeCallback, LuaTypes, LuaIndexes, LuaGCOptions...),
// plus the DoNotToLua marker the game's code uses beside them.
using System;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8,
    }

    public enum LuaGCOptions
    {
        LUA_GCSTOP = 0, LUA_GCRESTART = 1, LUA_GCCOLLECT = 2, LUA_GCCOUNT = 3, LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5, LUA_GCSETPAUSE = 6, LUA_GCSETSTEPMUL = 7,
    }

    public enum LuaThreadStatus { LUA_RESUME_ERROR = -1, LUA_OK = 0, LUA_YIELD = 1, LUA_ERRRUN = 2, LUA_ERRSYNTAX = 3, LUA_ERRMEM = 4, LUA_ERRERR = 5 }

    public enum LazyMemberTypes { Method, FieldGet, FieldSet, PropertyGet, PropertySet, Event }

    public class TemplateEngine
    {
        public enum TokenType { Code, Eval, Text }
    }

    public static class LuaIndexes
    {
        // Lua 5.4: -LUAI_MAXSTACK - 1000
        public const int LUA_REGISTRYINDEX = -1001000;
    }

    [Flags]
    public enum HotfixFlag { Stateless = 0, ValueTypeBoxing = 1, IgnoreProperty = 2, IgnoreNotPublic = 4, Inline = 8, IntKey = 16 }

    public enum GenFlag { No = 0, GCOptimize = 1 }

    public enum OptimizeFlag { Default, PackAsTable }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public class HotfixAttribute : Attribute
    {
        public HotfixFlag Flag { get; }
        public HotfixAttribute(HotfixFlag e = HotfixFlag.Stateless) { Flag = e; }
    }

    public class LuaCallCSharpAttribute : Attribute
    {
        public GenFlag Flag { get; }
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) { Flag = flag; }
    }

    public class CSharpCallLuaAttribute : Attribute { }
    public class BlackListAttribute : Attribute { }
    public class ReflectionUseAttribute : Attribute { }
    public class DoNotGenAttribute : Attribute { }
    public class GCOptimizeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    // the DelegateBridge type always exists (the game's __Hotfix fields name it); its constructor
    // and bridge methods are the generated parts in src/XLua
    public partial class DelegateBridge : DelegateBridgeBase { }

    public abstract partial class DelegateBridgeBase
    {
        protected DelegateBridgeBase() : base(0, null) { }

        internal void bind(int reference, LuaEnv env)
        {
            luaReference = reference;
            luaEnv = env;
            errorFuncRef = env.errorFuncRef;
        }
    }
}

// marks members kept away from the Lua bindings; read by nothing at run time
public class DoNotToLuaAttribute : Attribute { }
