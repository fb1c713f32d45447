/*
 * Exposes the enum SLGGame.ArtifactViewType to Lua. __Register builds a class table holding the
 * three named values plus a __CastFrom function and no instance members. From Lua, __CastFrom
 * turns a number or a name string into the enum value and pushes it back.
 */
namespace XLua.CSObjectWrap {
    using System;
    
    
    public class SLGGameArtifactViewTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public SLGGameArtifactViewTypeWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(global::SLGGame.ArtifactViewType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(global::SLGGame.ArtifactViewType), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(global::SLGGame.ArtifactViewType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", global::SLGGame.ArtifactViewType.None);
            Utils.RegisterObject(L, translator, -4, "Force", global::SLGGame.ArtifactViewType.Force);
            Utils.RegisterObject(L, translator, -4, "Upgrade", global::SLGGame.ArtifactViewType.Upgrade);
            System.IntPtr luaState = L;
            int tableIndex = -4;
            string functionName = "__CastFrom";
            // The delegate is kept in a static field so the same instance is reused across
            // registrations and is not collected while native Lua holds a pointer to it.
            if ((castFromFunction == null)) {
                castFromFunction = __CastFrom;
            }
            Utils.RegisterFunc(luaState, tableIndex, functionName, castFromFunction);
            Utils.EndClassRegister(typeof(global::SLGGame.ArtifactViewType), L, translator);
        }
        
        /// <summary>
        /// Ahead-of-time platforms need this attribute so native Lua can call the static method
        /// directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if ((lua_type == LuaTypes.LUA_TNUMBER)) {
                // The integer is cast without a range check, so 7 becomes (ArtifactViewType)7 even
                // though no such name exists.
                translator.PushSLGGameArtifactViewType(L, ((global::SLGGame.ArtifactViewType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING)) {
                // Names are matched in the order None, Force, Upgrade; any other string ends in
                // the error below.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushSLGGameArtifactViewType(L, global::SLGGame.ArtifactViewType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Force")) {
                    translator.PushSLGGameArtifactViewType(L, global::SLGGame.ArtifactViewType.Force);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Upgrade")) {
                    translator.PushSLGGameArtifactViewType(L, global::SLGGame.ArtifactViewType.Upgrade);
                }
                else {
                    // luaL_error raises a Lua error, so this return only satisfies the compiler.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.ArtifactViewType!");
                }
            }
            else {
                return LuaDLL.Lua.luaL_error(L, ("invalid lua type for SLGGame.ArtifactViewType! Expect number or string, got + " + lua_type));
            }
            // One value, the converted enum, was pushed for Lua.
            return 1;
        }
    }
}
