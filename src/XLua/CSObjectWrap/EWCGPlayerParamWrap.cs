/*
 * Exposes the EWCGPlayerParam enum to Lua as a class table whose entries are its named members,
 * plus __CastFrom, which turns a Lua number or member-name string into the enum value. __Register
 * builds that table for a given Lua state: an empty instance registration comes first, then the
 * class registration. Both methods look up the ObjectTranslator tied to the state, and values
 * reach Lua only through its PushEWCGPlayerParam.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using System;

    public class EWCGPlayerParamWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts mean enum values get no instance methods, getters or setters, which
            // is why EndObjectRegister receives null for every optional handler.
            Utils.BeginObjectRegister(typeof(EWCGPlayerParam), L, translator, 0, 0, 0, 0);
            
			
			
			
			Utils.EndObjectRegister(typeof(EWCGPlayerParam), L, translator, null, null,
			    null, null, null);

            // 16 equals the entries registered below, 15 constants plus __CastFrom, so keep it in
            // step with them. The null means no constructor, and the zeros mean no static getters
            // or setters.
            Utils.BeginClassRegister(typeof(EWCGPlayerParam), L, null, 16, 0, 0);
            // -4 is the class table's slot on the Lua stack while class registration is open, so
            // these calls must stay between BeginClassRegister and EndClassRegister. Lua reads
            // each constant by its C# name, e.g. EWCGPlayerParam.LEVEL.
            Utils.RegisterObject(L, translator, -4, "LATEST_SELECTED_RACE", EWCGPlayerParam.LATEST_SELECTED_RACE);
            Utils.RegisterObject(L, translator, -4, "RENAME_COUNT", EWCGPlayerParam.RENAME_COUNT);
            Utils.RegisterObject(L, translator, -4, "ICON", EWCGPlayerParam.ICON);
            Utils.RegisterObject(L, translator, -4, "EXP", EWCGPlayerParam.EXP);
            Utils.RegisterObject(L, translator, -4, "LEVEL", EWCGPlayerParam.LEVEL);
            Utils.RegisterObject(L, translator, -4, "TOTALVICTORY", EWCGPlayerParam.TOTALVICTORY);
            Utils.RegisterObject(L, translator, -4, "TOTALDOGFALL", EWCGPlayerParam.TOTALDOGFALL);
            Utils.RegisterObject(L, translator, -4, "TOTALFAIL", EWCGPlayerParam.TOTALFAIL);
            Utils.RegisterObject(L, translator, -4, "SERIALVICTORY", EWCGPlayerParam.SERIALVICTORY);
            Utils.RegisterObject(L, translator, -4, "SERIALFAIL", EWCGPlayerParam.SERIALFAIL);
            Utils.RegisterObject(L, translator, -4, "MMRATING", EWCGPlayerParam.MMRATING);
            Utils.RegisterObject(L, translator, -4, "GRADES", EWCGPlayerParam.GRADES);
            Utils.RegisterObject(L, translator, -4, "STARHONER", EWCGPlayerParam.STARHONER);
            Utils.RegisterObject(L, translator, -4, "LEGENDSCORE", EWCGPlayerParam.LEGENDSCORE);
            Utils.RegisterObject(L, translator, -4, "SEASON", EWCGPlayerParam.SEASON);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGPlayerParam), L, translator);

            
            
            
        }
		
		
		
		/// <summary>
		/// Reads argument 1 and leaves exactly one EWCGPlayerParam on the Lua stack, or raises a
		/// Lua error for input it cannot convert.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast to the enum without being checked against the named members,
                // so a number such as 99 is pushed as an EWCGPlayerParam with value 99.
                translator.PushEWCGPlayerParam(L, (EWCGPlayerParam)(int)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in declaration order and must equal a member name exactly: "EXP"
                // matches, while "exp" falls through to the error below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "LATEST_SELECTED_RACE"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.LATEST_SELECTED_RACE);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RENAME_COUNT"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.RENAME_COUNT);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ICON"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.ICON);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.EXP);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEVEL"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.LEVEL);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALVICTORY"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.TOTALVICTORY);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALDOGFALL"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.TOTALDOGFALL);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TOTALFAIL"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.TOTALFAIL);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SERIALVICTORY"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.SERIALVICTORY);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SERIALFAIL"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.SERIALFAIL);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MMRATING"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.MMRATING);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GRADES"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.GRADES);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STARHONER"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.STARHONER);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEGENDSCORE"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.LEGENDSCORE);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SEASON"))
	            {
		            translator.PushEWCGPlayerParam(L, EWCGPlayerParam.SEASON);
                }
				else
	            {
		            // A string matching none of the 15 names raises a Lua error rather than
		            // yielding a default value.
		            return LuaAPI.luaL_error(L, "invalid string for EWCGPlayerParam!");
                }
            }
            else
            {
                // Nil, booleans, tables and every other type besides number and string end here
                // with a Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGPlayerParam! Expect number or string, got + " + lua_type);
            }
            
            // One result: the value pushed by whichever branch matched.
            return 1;
        }
    }
}
