/*
 * Exposes the EWCGAIActionRes enum to Lua scripts through xLua. __Register builds an empty
 * instance side, then a class table holding FAIL, DEAL_SUC, DONE_SUC and __CastFrom, all against
 * the translator found for the same Lua state. __CastFrom turns one Lua number or name into the
 * enum, or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGAIActionResWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No methods, getters or setters go on the instance side, so an EWCGAIActionRes value
            // in Lua exposes nothing of its own.
            Utils.BeginObjectRegister(typeof(EWCGAIActionRes), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(EWCGAIActionRes), L, translator, null, null, null, null, null);

            // The 4 is the class field count: three enum values plus __CastFrom, so it grows by
            // one with each value added.
            Utils.BeginClassRegister(typeof(EWCGAIActionRes), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "FAIL", EWCGAIActionRes.FAIL);
            Utils.RegisterObject(L, translator, -4, "DEAL_SUC", EWCGAIActionRes.DEAL_SUC);
            Utils.RegisterObject(L, translator, -4, "DONE_SUC", EWCGAIActionRes.DONE_SUC);
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGAIActionRes), L, translator);
        }
        
        /// <summary>
        /// Lets native Lua call this static method through a function pointer, which Unity's
        /// ahead-of-time builds need.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGAIActionRes(L, (EWCGAIActionRes)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "FAIL"))
                {
                    translator.PushEWCGAIActionRes(L, EWCGAIActionRes.FAIL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DEAL_SUC"))
                {
                    translator.PushEWCGAIActionRes(L, EWCGAIActionRes.DEAL_SUC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DONE_SUC"))
                {
                    translator.PushEWCGAIActionRes(L, EWCGAIActionRes.DONE_SUC);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAIActionRes!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGAIActionRes! Expect number or string, got + " + lua_type);
            }
			
            // Tells Lua that one result, the enum value pushed above, is on the stack.
            return 1;
        }
    }
}
