/*
 * Exposes the EWCGSortCondition enum to Lua through xLua. __Register creates an empty instance
 * metatable and a class table holding the fourteen named values and a __CastFrom converter.
 * Scripts can read a value such as EWCGSortCondition.MAX_HP or call __CastFrom with a number or a
 * member name. __CastFrom pushes the matching enum value, and it raises a Lua error for an unknown
 * name or an argument of another type.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class EWCGSortConditionWrap
    {
        public static void __Register(RealStatePtr L)
        {
			// The translator is found for this specific Lua state, and it boxes each enum value
			// pushed into L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values get no instance methods, getters or setters here, so the instance
			// metatable stays empty.
			Utils.BeginObjectRegister(typeof(EWCGSortCondition), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGSortCondition), L, translator, null, null, null, null, null);

            // The 15 is the count of class-table entries registered below: fourteen values plus
            // __CastFrom. It must grow with the list.
            Utils.BeginClassRegister(typeof(EWCGSortCondition), L, null, 15, 0, 0);
			// Unlike the other enum wrappers here, the list starts at DIS_FAR, because no NONE
			// member is registered for this type.
			Utils.RegisterObject(L, translator, -4, "DIS_FAR", EWCGSortCondition.DIS_FAR);
			Utils.RegisterObject(L, translator, -4, "DIS_NEAR", EWCGSortCondition.DIS_NEAR);
			Utils.RegisterObject(L, translator, -4, "MAX_HP", EWCGSortCondition.MAX_HP);
			Utils.RegisterObject(L, translator, -4, "MIN_HP", EWCGSortCondition.MIN_HP);
			Utils.RegisterObject(L, translator, -4, "MAX_SP", EWCGSortCondition.MAX_SP);
			Utils.RegisterObject(L, translator, -4, "MIN_SP", EWCGSortCondition.MIN_SP);
			Utils.RegisterObject(L, translator, -4, "MAX_M_HP", EWCGSortCondition.MAX_M_HP);
			Utils.RegisterObject(L, translator, -4, "MIN_M_HP", EWCGSortCondition.MIN_M_HP);
			Utils.RegisterObject(L, translator, -4, "MAX_M_SP", EWCGSortCondition.MAX_M_SP);
			Utils.RegisterObject(L, translator, -4, "MIN_M_SP", EWCGSortCondition.MIN_M_SP);
			Utils.RegisterObject(L, translator, -4, "MAX_HP_PER", EWCGSortCondition.MAX_HP_PER);
			Utils.RegisterObject(L, translator, -4, "MIN_HP_PER", EWCGSortCondition.MIN_HP_PER);
			Utils.RegisterObject(L, translator, -4, "MAX_SP_PER", EWCGSortCondition.MAX_SP_PER);
			Utils.RegisterObject(L, translator, -4, "MIN_SP_PER", EWCGSortCondition.MIN_SP_PER);
			
			// __CastFrom shares the class table with the values, so Lua calls it as
			// EWCGSortCondition.__CastFrom(x).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGSortCondition), L, translator);
        }
		
		
		/// <summary>
		/// Native Lua calls this static method through the callback attribute. It converts argument
		/// 1 and leaves one value on the stack.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum with no membership test, so 20 yields
                // (EWCGSortCondition)20 even if no member has that value.
                translator.PushEWCGSortCondition(L, (EWCGSortCondition)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are tested in declaration order with exact comparison. A string like
                // "MAX_HP" stops at the third test, while an unmatched string goes through all
                // fourteen before failing.
                if(LuaAPI.xlua_is_eq_str(L,  1, "DIS_FAR"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.DIS_FAR);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "DIS_NEAR"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.DIS_NEAR);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_HP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_HP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_HP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_HP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_SP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_SP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_SP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_SP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_M_HP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_M_HP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_M_HP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_M_HP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_M_SP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_M_SP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_M_SP"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_M_SP);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_HP_PER"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_HP_PER);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_HP_PER"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_HP_PER);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MAX_SP_PER"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MAX_SP_PER);
                }
                else if(LuaAPI.xlua_is_eq_str(L,  1, "MIN_SP_PER"))
                {
                    translator.PushEWCGSortCondition(L, EWCGSortCondition.MIN_SP_PER);
                }

                else
                {
                    // This is reached for a string naming no member. luaL_error raises a Lua
                    // error, and the return only satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGSortCondition!");
                }
            }
            else
            {
                // Types other than number and string end here, such as nil, a table or a boolean,
                // and the message includes the Lua type received.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGSortCondition! Expect number or string, got + " + lua_type);
            }
            // Exactly one enum value was pushed on the number path or the matched-string path.
            return 1;
        }
    }
}
