/*
 * Gives Lua access to EWCGAnimDirection: the nine directions as named fields of a class table,
 * plus a __CastFrom converter. __Register builds that table for one Lua state. __CastFrom looks at
 * the type of its first argument and pushes the matching enum value, or raises a Lua error for
 * anything else. The converter delegate is created once and then shared by every state that
 * registers the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class EWCGAnimDirectionWrap
    {
        /// <summary>
        /// Cached on the first __Register call; the static reference keeps the delegate alive while
        /// native code holds a pointer to it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public EWCGAnimDirectionWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks leave values of this type with no methods or
            // properties on the Lua side.
            Utils.BeginObjectRegister(typeof(EWCGAnimDirection), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGAnimDirection), L, translator, null, null, null, null, null);
            // Ten entries: nine direction constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGAnimDirection), L, null, 10, 0, 0);
            // Each constant is stored in the class table at stack slot -4 under the same name it
            // has in C#.
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGAnimDirection.NONE);
            Utils.RegisterObject(L, translator, -4, "DOWN", EWCGAnimDirection.DOWN);
            Utils.RegisterObject(L, translator, -4, "DOWN_RIGHT", EWCGAnimDirection.DOWN_RIGHT);
            Utils.RegisterObject(L, translator, -4, "RIGHT", EWCGAnimDirection.RIGHT);
            Utils.RegisterObject(L, translator, -4, "UP_RIGHT", EWCGAnimDirection.UP_RIGHT);
            Utils.RegisterObject(L, translator, -4, "UP", EWCGAnimDirection.UP);
            Utils.RegisterObject(L, translator, -4, "UP_LEFT", EWCGAnimDirection.UP_LEFT);
            Utils.RegisterObject(L, translator, -4, "LEFT", EWCGAnimDirection.LEFT);
            Utils.RegisterObject(L, translator, -4, "DOWN_LEFT", EWCGAnimDirection.DOWN_LEFT);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(EWCGAnimDirection), L, translator);
        }

        /// <summary>
        /// Marks the static method so it can be called back from native Lua code under
        /// ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast directly, so a value outside the named
                // directions still comes back as an EWCGAnimDirection.
                translator.PushEWCGAnimDirection(L, (EWCGAnimDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWN"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.DOWN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWN_RIGHT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.DOWN_RIGHT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RIGHT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.RIGHT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UP_RIGHT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.UP_RIGHT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UP"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.UP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UP_LEFT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.UP_LEFT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LEFT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.LEFT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWN_LEFT"))
                {
                    translator.PushEWCGAnimDirection(L, EWCGAnimDirection.DOWN_LEFT);
                }
                else
                {
                    // Unknown names raise a Lua error instead of falling back to NONE.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAnimDirection!");
                }
            }
            else
            {
               // Nil, booleans, tables and userdata all end here; the message names the Lua type,
               // for example LUA_TTABLE.
               return LuaAPI.luaL_error(L, "invalid lua type for EWCGAnimDirection! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
