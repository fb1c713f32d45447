/*
 * Exposes the EWCGCompareResult enum to Lua through xLua. __Register builds an instance metatable
 * with no members, then fills a class table with each named value plus a __CastFrom function.
 * __CastFrom takes a Lua number or a member-name string and pushes the matching EWCGCompareResult
 * back to Lua, and raises a Lua error for any other input.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class EWCGCompareResultWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up per Lua state, so the values registered below are pushed
			// by the translator that owns L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values expose no instance methods, getters or setters here, which is why the
			// counts are zero and the handlers are null.
			Utils.BeginObjectRegister(typeof(EWCGCompareResult), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGCompareResult), L, translator, null, null, null, null, null);

            // The 7 is the number of class-table entries added below: six values plus __CastFrom.
            // Keep it in step when members are added.
            Utils.BeginClassRegister(typeof(EWCGCompareResult), L, null, 7, 0, 0);
			// -4 is the stack slot where BeginClassRegister left the class table, so each value
			// becomes a field such as EWCGCompareResult.BIG on the Lua side.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGCompareResult.NONE);
			Utils.RegisterObject(L, translator, -4, "BIG", EWCGCompareResult.BIG);
			Utils.RegisterObject(L, translator, -4, "EQUAL", EWCGCompareResult.EQUAL);
			Utils.RegisterObject(L, translator, -4, "SMA", EWCGCompareResult.SMA);
			Utils.RegisterObject(L, translator, -4, "BIG_E", EWCGCompareResult.BIG_E);
			Utils.RegisterObject(L, translator, -4, "SMA_E", EWCGCompareResult.SMA_E);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGCompareResult), L, translator);
        }
		
		
		/// <summary>
		/// Native Lua code calls this method, and the attribute lets AOT builds marshal it as a
		/// callback. It reads argument 1 and pushes exactly one value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a check, so a Lua 9 becomes (EWCGCompareResult)9
                // even if no member has that value.
                translator.PushEWCGCompareResult(L, (EWCGCompareResult)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Member names are tested in this order, and the first exact match is pushed.
                if(LuaAPI.xlua_is_eq_str(L,  1, "NONE"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "BIG"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.BIG);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "EQUAL"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.EQUAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "SMA"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.SMA);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "BIG_E"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.BIG_E);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "SMA_E"))
                {
                    translator.PushEWCGCompareResult(L, EWCGCompareResult.SMA_E);
                }

                else
                {
                    // luaL_error raises a Lua error rather than returning normally; the return
                    // only satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGCompareResult!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGCompareResult! Expect number or string, got + " + lua_type);
            }
            // One result, the pushed enum value, is left for the Lua caller.
            return 1;
        }
    }
}
