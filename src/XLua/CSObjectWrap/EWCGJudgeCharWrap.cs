/*
 * Registers the EWCGJudgeChar enum with xLua so Lua code can read NONE, AND and OR from its class
 * table and convert values with __CastFrom. Registration runs the object pair of calls before the
 * class pair, and each named value and the function go into the class table between
 * BeginClassRegister and EndClassRegister.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGJudgeCharWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EWCGJudgeChar), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGJudgeChar), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(EWCGJudgeChar), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "NONE", EWCGJudgeChar.NONE);
            Utils.RegisterObject(L, translator, -4, "AND", EWCGJudgeChar.AND);
            Utils.RegisterObject(L, translator, -4, "OR", EWCGJudgeChar.OR);
            
			
			// Index -4 is the class table, three slots under the tables BeginClassRegister pushed
			// after it, so no call in between may leave extra values on the stack.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGJudgeChar), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast as is, with no check that it matches NONE, AND or OR, so a
                // number with no listed name still yields an EWCGJudgeChar.
                translator.PushEWCGJudgeChar(L, (EWCGJudgeChar)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names compare exactly, so "and" in lower case falls through to the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGJudgeChar(L, EWCGJudgeChar.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AND"))
                {
                    translator.PushEWCGJudgeChar(L, EWCGJudgeChar.AND);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "OR"))
                {
                    translator.PushEWCGJudgeChar(L, EWCGJudgeChar.OR);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGJudgeChar!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGJudgeChar! Expect number or string, got + " + lua_type);
            }
			
            return 1;
        }
    }
}
