/*
 * Exposes the EWCGVariableType enum to Lua. __Register runs once per Lua state and creates an
 * instance side with no members plus a class table holding the ten members by name and __CastFrom.
 * __CastFrom converts its first argument: a number is cast directly, a string is compared against
 * each member name in turn, and any other Lua type raises an error. A successful conversion leaves
 * exactly one EWCGVariableType value on the Lua stack.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class EWCGVariableTypeWrap 
    {
        /// <summary>
        /// Static, so one delegate serves all states and stays referenced while native Lua keeps
        /// its pointer.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction;

        public EWCGVariableTypeWrap() { }

        public static void __Register(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // All-zero counts and the null arrays on the next line leave instances with no
            // methods, getters or setters.
            Utils.BeginObjectRegister(typeof(EWCGVariableType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGVariableType), L, translator, null, null, null, null, null);
            // Eleven class fields: ten members registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGVariableType), L, null, 11, 0, 0);
            // Each RegisterObject writes into the class table at -4 and restores the stack, so the
            // index is the same for all ten calls.
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.NONE), EWCGVariableType.NONE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.NUM), EWCGVariableType.NUM);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.PRO), EWCGVariableType.PRO);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.VALUE), EWCGVariableType.VALUE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.BUF_STACK), EWCGVariableType.BUF_STACK);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.BUF_TYPE_STACK), EWCGVariableType.BUF_TYPE_STACK);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.SPECIAL), EWCGVariableType.SPECIAL);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.RND), EWCGVariableType.RND);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.AI_VALUE), EWCGVariableType.AI_VALUE);
            Utils.RegisterObject(L, translator, -4, nameof(EWCGVariableType.VAR_VALUE), EWCGVariableType.VAR_VALUE);
            if (castFromFunction == null)
            {
                castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom);
            }
            Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction);

            Utils.EndClassRegister(typeof(EWCGVariableType), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time compiled builds pass this static method to Lua as
        /// a native function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read; more arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast unchecked: 42 becomes (EWCGVariableType)42 even if no member
                // carries that value.
                translator.PushEWCGVariableType(L,(EWCGVariableType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to ten exact, case-sensitive comparisons run in this order; VALUE, AI_VALUE
                // and VAR_VALUE never collide, nor do BUF_STACK and BUF_TYPE_STACK, because each
                // test compares the whole string.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.NONE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NUM"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.NUM);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PRO"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.PRO);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "VALUE"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.VALUE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUF_STACK"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.BUF_STACK);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUF_TYPE_STACK"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.BUF_TYPE_STACK);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SPECIAL"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.SPECIAL);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RND"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.RND);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "AI_VALUE"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.AI_VALUE);
                }                
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "VAR_VALUE"))
                {
                    translator.PushEWCGVariableType(L, EWCGVariableType.VAR_VALUE);
                }                
                else
                {
                    // luaL_error raises a Lua error and never returns; the return only satisfies
                    // the signature.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGVariableType!");
                }
                
            }
            else
            {
                // Userdata, tables, nil and booleans, including an EWCGVariableType already in
                // Lua, end here.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGVariableType! Expect number or string, got + " + lua_type);
            }
            
            // One result: the enum pushed in whichever branch matched.
            return 1;
        }
    }
}
