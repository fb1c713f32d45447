/*
 * Makes the EWCGVariableCalType enum usable from Lua via xLua: the class table gets NONE, ADD,
 * SUB, MUL and DIV plus __CastFrom, while the instance side is left empty. __CastFrom reads its
 * first argument and pushes one enum value back, taking a cast for numbers and a name lookup for
 * strings.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGVariableCalTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGVariableCalType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGVariableCalType), L, translator, null, null, null, null, null);

            // 6 counts the five values and __CastFrom; keep it in step with the RegisterObject
            // lines below.
            Utils.BeginClassRegister(typeof(EWCGVariableCalType), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGVariableCalType.NONE);
            Utils.RegisterObject(L, translator, -4, "ADD", EWCGVariableCalType.ADD);
            Utils.RegisterObject(L, translator, -4, "SUB", EWCGVariableCalType.SUB);
            Utils.RegisterObject(L, translator, -4, "MUL", EWCGVariableCalType.MUL);
            Utils.RegisterObject(L, translator, -4, "DIV", EWCGVariableCalType.DIV);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGVariableCalType), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Only the Lua type of argument 1 picks the path; extra arguments are ignored.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // For example, a Lua 3 becomes (EWCGVariableCalType)3, whichever member, if any,
                // holds that value.
                translator.PushEWCGVariableCalType(L, (EWCGVariableCalType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test compares the whole string, so "ADD " with a trailing space or "Add"
                // reaches the error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGVariableCalType(L, EWCGVariableCalType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ADD"))
                {
                    translator.PushEWCGVariableCalType(L, EWCGVariableCalType.ADD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SUB"))
                {
                    translator.PushEWCGVariableCalType(L, EWCGVariableCalType.SUB);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MUL"))
                {
                    translator.PushEWCGVariableCalType(L, EWCGVariableCalType.MUL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DIV"))
                {
                    translator.PushEWCGVariableCalType(L, EWCGVariableCalType.DIV);
                }
                else
                {
                    // Returning luaL_error's result makes the script see a Lua error with this
                    // message rather than a value.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGVariableCalType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGVariableCalType! Expect number or string, got + " + lua_type);
            }
			
            // One pushed value is returned to Lua, from whichever branch ran.
            return 1;
        }
    }
}
