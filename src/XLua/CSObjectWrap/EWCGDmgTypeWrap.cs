/*
 * Exposes EWCGDmgType to Lua as a class table of its four named members and a __CastFrom
 * converter. __Register builds the table for one Lua state, and scripts then call __CastFrom to
 * turn numbers or strings into the enum.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGDmgTypeWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;

        public EWCGDmgTypeWrap() { }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGDmgType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGDmgType), L, translator, null, null, null, null, null);
            // Sized for five class fields (NONE, PHYS, MAGIC, HOLY and __CastFrom), so it tracks
            // the registrations below.
            Utils.BeginClassRegister(typeof(EWCGDmgType), L, null, 5, 0, 0);
            // -4 is the class table left by BeginClassRegister beneath its companion tables; each
            // RegisterObject leaves the stack balanced, which keeps this index valid.
            Utils.RegisterObject(L, translator, -4, nameof(EWCGDmgType.NONE), EWCGDmgType.NONE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGDmgType.PHYS), EWCGDmgType.PHYS);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGDmgType.MAGIC), EWCGDmgType.MAGIC);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGDmgType.HOLY), EWCGDmgType.HOLY);
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(EWCGDmgType), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time builds call this static method from native Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined, so an EWCGDmgType userdata, nil or a table falls to the
            // type error below.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGDmgType(L,(EWCGDmgType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGDmgType(L, EWCGDmgType.NONE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PHYS"))
                {
                    translator.PushEWCGDmgType(L, EWCGDmgType.PHYS);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC"))
                {
                    translator.PushEWCGDmgType(L, EWCGDmgType.MAGIC);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "HOLY"))
                {
                    translator.PushEWCGDmgType(L, EWCGDmgType.HOLY);
                }                
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGDmgType!");
                }
                
            }
            else
            {
                // The message appends the LuaTypes name, for example LUA_TTABLE when a table is
                // passed.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGDmgType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that one result, the pushed enum, is on the stack.
            return 1;
        }
    }
}
