/*
 * Lets Lua scripts read the EWCGPosEffectSpecialType enum through xLua. __Register puts its four
 * named values and a __CastFrom function into the type's class table, and the instance side is
 * left empty. __CastFrom maps a Lua number or a member-name string to the enum and pushes it, and
 * any other input raises a Lua error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class EWCGPosEffectSpecialTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator lookup is per Lua state, so it must match the L that the values are
			// pushed into.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGPosEffectSpecialType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGPosEffectSpecialType), L, translator, null, null, null, null, null);

            // The 5 is the count of class-table entries that follow: four values plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGPosEffectSpecialType), L, null, 5, 0, 0);
			// -4 addresses the class table that BeginClassRegister placed on the stack.
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGPosEffectSpecialType.NONE);
			Utils.RegisterObject(L, translator, -4, "TELEPORT", EWCGPosEffectSpecialType.TELEPORT);
			Utils.RegisterObject(L, translator, -4, "MOVEMENT", EWCGPosEffectSpecialType.MOVEMENT);
			Utils.RegisterObject(L, translator, -4, "RECORD_CACHE_POS", EWCGPosEffectSpecialType.RECORD_CACHE_POS);
			
			// __CastFrom sits in the same class table as the values, so it is called as a static
			// function from Lua.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGPosEffectSpecialType), L, translator);
        }
		
		
		/// <summary>
		/// Native Lua calls this through the callback attribute. It converts argument 1 and returns
		/// one pushed value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast to the enum without a check, so 7 gives
                // (EWCGPosEffectSpecialType)7 whether or not that is a named value.
                translator.PushEWCGPosEffectSpecialType(L, (EWCGPosEffectSpecialType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are compared exactly, in the order below.
                if(LuaAPI.xlua_is_eq_str(L,  1, "NONE"))
                {
                    translator.PushEWCGPosEffectSpecialType(L, EWCGPosEffectSpecialType.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "TELEPORT"))
                {
                    translator.PushEWCGPosEffectSpecialType(L, EWCGPosEffectSpecialType.TELEPORT);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MOVEMENT"))
                {
                    translator.PushEWCGPosEffectSpecialType(L, EWCGPosEffectSpecialType.MOVEMENT);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "RECORD_CACHE_POS"))
                {
                    translator.PushEWCGPosEffectSpecialType(L, EWCGPosEffectSpecialType.RECORD_CACHE_POS);
                }

                else
                {
                    // An unknown name raises a Lua error, so nothing is pushed for it.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGPosEffectSpecialType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGPosEffectSpecialType! Expect number or string, got + " + lua_type);
            }
            // The single pushed enum value is the result.
            return 1;
        }
    }
}
