/*
 * Lets Lua scripts read EWCGRelationType members and convert plain values into them. __Register
 * stores NONE, SELF, ALLY and ENEMY by name in a class table together with __CastFrom. __CastFrom
 * reads its first argument, accepts an integer or one of those four names, and pushes the matching
 * enum through the state's translator.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGRelationTypeWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;

        public EWCGRelationTypeWrap() { }

        public static void __Register(IntPtr L)
        {
            // Translators are per state, so the one matching L is fetched before anything is
            // registered.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGRelationType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGRelationType), L, translator, null, null, null, null, null);
            // Five class fields: four members plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGRelationType), L, null, 5, 0, 0);
            // -4 is the class table beneath the three tables pushed by BeginClassRegister; the
            // keys come from nameof, so a rename in the enum renames the Lua field.
            Utils.RegisterObject(L, translator, -4, nameof(EWCGRelationType.NONE), EWCGRelationType.NONE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGRelationType.SELF), EWCGRelationType.SELF);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGRelationType.ALLY), EWCGRelationType.ALLY);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGRelationType.ENEMY), EWCGRelationType.ENEMY);
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            // Registered under the literal name __CastFrom in the same class table as the members.
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(EWCGRelationType), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGRelationType(L,(EWCGRelationType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string literals below do not track enum renames; a renamed member must be
                // updated here too, or its name will hit the string error.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGRelationType(L, EWCGRelationType.NONE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SELF"))
                {
                    translator.PushEWCGRelationType(L, EWCGRelationType.SELF);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ALLY"))
                {
                    translator.PushEWCGRelationType(L, EWCGRelationType.ALLY);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ENEMY"))
                {
                    translator.PushEWCGRelationType(L, EWCGRelationType.ENEMY);
                }                
                else
                {
                    // luaL_error raises and does not return normally.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGRelationType!");
                }
                
            }
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGRelationType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
