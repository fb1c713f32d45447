/*
 * Publishes EWCGTeamConditionType to Lua via xLua. __Register sets up an instance side with no
 * members, then a class table containing the five named values and __CastFrom. __CastFrom converts
 * a Lua integer or an exact member name to the enum value and pushes it through the translator.
 * For anything else it raises a Lua error.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGTeamConditionTypeWrap 
    {
        /// <summary>
        /// Lazily created __CastFrom delegate shared across registrations. The static reference
        /// keeps it alive while Lua holds it.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGTeamConditionTypeWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamConditionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTeamConditionType), L, translator, null, null, null,  null, null);

			// The count 6 is the five constants plus __CastFrom, all registered before
			// EndClassRegister closes the table.
			Utils.BeginClassRegister(typeof(EWCGTeamConditionType), L, null, 6, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGTeamConditionType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_P_R", EWCGTeamConditionType.TEAM_P_R);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_V_R", EWCGTeamConditionType.TEAM_V_R);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_S_R", EWCGTeamConditionType.TEAM_S_R);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_S_COMP", EWCGTeamConditionType.TEAM_S_COMP);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGTeamConditionType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast has no validation, so 10 becomes (EWCGTeamConditionType)10 even if no
                // member has that value.
                translator.PushEWCGTeamConditionType(L, (EWCGTeamConditionType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in registration order, so "TEAM_S_R" fails three tests and
                // pushes EWCGTeamConditionType.TEAM_S_R on the fourth.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGTeamConditionType(L, EWCGTeamConditionType.NONE);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TEAM_P_R"))
                {
                    translator.PushEWCGTeamConditionType(L, EWCGTeamConditionType.TEAM_P_R);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TEAM_V_R"))
                {
                    translator.PushEWCGTeamConditionType(L, EWCGTeamConditionType.TEAM_V_R);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TEAM_S_R"))
                {
                    translator.PushEWCGTeamConditionType(L, EWCGTeamConditionType.TEAM_S_R);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TEAM_S_COMP"))
                {
                    translator.PushEWCGTeamConditionType(L, EWCGTeamConditionType.TEAM_S_COMP);
                }
                else 
                {
                    // A string matching none of the five names ends here with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGTeamConditionType!");
                }
            }            
            else
            {
                // Nil, booleans, tables and userdata end here, with the actual Lua type included
                // in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGTeamConditionType! Expect number or string, got + " + lua_type);
            }
            
            // One result, the converted enum value, is left on the stack for Lua.
            return 1;
        }
        
	}
}
